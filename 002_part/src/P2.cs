using UnityEngine;

[System.Serializable]
public class P2 : MonoBehaviour {

public int randomlevel;

/// <summary>
/// Starts practice on Level2, applying the same reset as a random run so no run state carries over from
/// earlier play.
/// </summary>
public void OnMouseDown(){

	Globals.practicemode = 1;
	
	//reset all the achievements from the last ones
	Globals.levelpassed = 0;
	
	//reset all the bloody variables
	Globals.levelscore = 0;
	Globals.levelstars = 7;
	Globals.bonusscore = 0;
	Globals.rankbarposition = -7;
	Globals.highesteverrank = 0;
	Globals.highestgamestar = 0;
	Globals.speedincreasecounter = 0;
	Globals.targetcounter = 0;
	Globals.previouslevelname = 0;
	Globals.lives = 3;
	Globals.lifeonelost = 0;
	Globals.lifetwolost = 0;
	Globals.lifethreelost = 0;
	Globals.speed = 1.6f;
	
	//level3
	//place for the holes
	Globals.leftturn = 0;
	Globals.rightturn = 0;
	Globals.ingreen = 0;
	Globals.pinkman = 0;
	//wires to push
	Globals.wires = 4;

	// The level is fixed here instead of picked at random.
	Application.LoadLevel("Level2");
	Globals.previouslevelname = 2;
	

}
}
