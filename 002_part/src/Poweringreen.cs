/*
 * Sets ingreen to 1 when a Win-tagged collider enters and back to 0 on Fail, and StopPower reads
 * it.
 */
using UnityEngine;

[System.Serializable]
public class Poweringreen : MonoBehaviour {

public int letmesee;

public void Update () {
	
	letmesee = Globals.ingreen;

}

public void OnTriggerEnter(Collider thing){

	if(thing.tag == "Win")
	{
	Globals.ingreen = 1;
	}
	
	if(thing.tag == "Fail")
	{
	Globals.ingreen = 0;
	}
	
	
	

}

}
