/*
 * Marks the level passed when a Bullet-tagged collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class HitRope : MonoBehaviour {

public int once;

public void OnTriggerEnter(Collider thing){

	if(thing.tag == "Bullet")
	{
	Globals.levelpassed = 1;
	}
	
}
}
