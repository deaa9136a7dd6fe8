/*
 * Starts a non-practice run on click: it resets the shared run state, then loads one of nine level
 * scenes picked at random and records that level's number in previouslevelname.
 */
using UnityEngine;

[System.Serializable]
public class PlayGame : MonoBehaviour {

public int randomlevel;

public void OnMouseDown(){

	Globals.practicemode = 0;
	
	//random level system
	randomlevel = Random.Range(1, 10);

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
	// Cleared here, then set again below to the chosen level's number.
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

	// For example, randomlevel 4 loads Level4 and sets previouslevelname to 4.
	if(randomlevel == 1)
	{
	Application.LoadLevel("Level1");
	Globals.previouslevelname = 1;
	}
	
	if(randomlevel == 2)
	{
	Application.LoadLevel("Level2");
	Globals.previouslevelname = 2;
	}
	
	if(randomlevel == 3)
	{
	Application.LoadLevel("Level3");
	Globals.previouslevelname = 3;
	}
	
	if(randomlevel == 4)
	{
	Application.LoadLevel("Level4");
	Globals.previouslevelname = 4;
	}
	
	if(randomlevel == 5)
	{
	Application.LoadLevel("Level5");
	Globals.previouslevelname = 5;
	}
	
	if(randomlevel == 6)
	{
	Application.LoadLevel("Level6");
	Globals.previouslevelname = 6;
	}
	
	if(randomlevel == 7)
	{
	Application.LoadLevel("Level7");
	Globals.previouslevelname = 7;
	}
	
	if(randomlevel == 8)
	{
	Application.LoadLevel("Level8");
	Globals.previouslevelname = 8;
	}
	
	if(randomlevel == 9)
	{
	Application.LoadLevel("Level9");
	Globals.previouslevelname = 9;
	}
	

}
}
