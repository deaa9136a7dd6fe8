/*
 * Destroys this object about one second after its first frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class r : MonoBehaviour {

public void Update () {
StartCoroutine(killhole());
}

public IEnumerator killhole()
{
yield return new WaitForSeconds(1);
Destroy(gameObject);
}
}
