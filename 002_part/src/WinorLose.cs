/*
 * Sets levelpassed to 2 on a Fail-tagged collider and to 1 on a Win-tagged one.
 */
using UnityEngine;

[System.Serializable]
public class WinorLose : MonoBehaviour {

public void OnTriggerEnter(Collider thing){

	if(thing.tag == "Fail")
	{
	Globals.levelpassed = 2;
	}
	
	if(thing.tag == "Win")
	{
	Globals.levelpassed = 1;
	}

}
}
