/*
 * Marks the level passed when a Win-tagged collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class AtTop : MonoBehaviour {

public void OnTriggerEnter(Collider thing){

	if(thing.tag == "Win")
	{
	Globals.levelpassed = 1;
	}

}
}
