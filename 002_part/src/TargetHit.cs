/*
 * On its first Bullet hit only, plays animation 0, plays its sound if sounds are on and lowers the
 * shared target counter by one.
 */
using UnityEngine;

[System.Serializable]
public class TargetHit : MonoBehaviour {

public tk2dSpriteAnimator TargetAnim;
public int once;

public void OnTriggerEnter(Collider thing){

	if(thing.tag == "Bullet" && once == 0)
	{
	TargetAnim.Play("0");
	if(Globals.playsounds == 0)
	{
	GetComponent<AudioSource>().Play();
	}
	Globals.targetcounter -= 1;
	once = 1;
	}

}
}
