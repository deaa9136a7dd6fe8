/*
 * Turns a jump request into a one-second hop: half a second rising, half a second falling, then
 * jump goes back to 0 and animation 0 plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TargetHit1 : MonoBehaviour {

public tk2dSpriteAnimator TargetAnim;
public int goup;

public void Update () {

	if(Globals.jump == 1)
	{
	// Setting 2 straight away stops later frames from starting a second coroutine.
	Globals.jump = 2;
	TargetAnim.Play("1");
	goup = 1;
	StartCoroutine(comeout());
	}
	
	if(goup == 1)
	{
	moveup();
	}
	
	if(goup == 2)
	{
	movedown();
	}
	
	

}

public IEnumerator comeout()
{
yield return new WaitForSeconds(0.5f);
goup = 2;
yield return new WaitForSeconds(0.5f);
goup = 0;
Globals.jump = 0;
TargetAnim.Play("0");
}

public void moveup()
{
	transform.Translate(Vector3.up * 6 * Time.deltaTime);
}

public void movedown()
{
	transform.Translate(Vector3.down * 6 * Time.deltaTime);
}
}
