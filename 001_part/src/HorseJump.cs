/*
 * Offers a coroutine that, once started, waits 1.3 seconds and then sets Globals.jump to zero.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HorseJump : MonoBehaviour
{
    public virtual IEnumerator comeout()
    {
        yield return new WaitForSeconds(1.3f);
        Globals.jump = 0;
    }

    public virtual void Main()
    {
    }
}
