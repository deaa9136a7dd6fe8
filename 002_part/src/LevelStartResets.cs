/*
 * On scene start, resets the per-level globals and picks a target frame rate by scene name; every
 * frame after that, it marks the level passed once the target counter or the wire count reaches
 * zero. Start has to run before those checks matter, because otherwise a counter left at zero by
 * the last level would pass the new one straight away.
 */
using UnityEngine;

[System.Serializable]
public class LevelStartResets : MonoBehaviour {

	public int showme;

public void Start () {

	Globals.targetcounter = 10;

	//this allows me to reset all the relevant data!
	Globals.levelstars = 7;
	Globals.leftturn = 0;
	Globals.rightturn = 0;
	Globals.ingreen = 0;
	Globals.pinkman = 0;
	//wires to push
	Globals.wires = 4;

		//Level 1
		if(Application.loadedLevelName == "Level1")
		{
		Application.targetFrameRate = 30;
		}

		//Level 2
		if(Application.loadedLevelName == "Level2")
		{
		Application.targetFrameRate = 30;
		// Only Level2 also spawns the TimerBars prefab.
		Instantiate(Resources.Load("Sprites/TimerBars/TimerBars", typeof(GameObject)));
		}

		//Level 3
		if(Application.loadedLevelName == "Level3")
		{
		Application.targetFrameRate = 30;
		}

		//Level 4
		if(Application.loadedLevelName == "Level4")
		{
		Application.targetFrameRate = 30;
		}
		
		//Level 5
		if(Application.loadedLevelName == "Level5")
		{
		Application.targetFrameRate = 30;
		}
		
		//Level 6
		if(Application.loadedLevelName == "Level6")
		{
		// Level6, Level8 and Level9 run at 15 frames per second, and the other listed levels run
		// at 30.
		Application.targetFrameRate = 15;
		}
		
		//Level 7
		if(Application.loadedLevelName == "Level7")
		{
		Application.targetFrameRate = 30;
		}
		
		//Level 8
		if(Application.loadedLevelName == "Level8")
		{
		Application.targetFrameRate = 15;
		}
		
		//Level 9
		if(Application.loadedLevelName == "Level9")
		{
		Application.targetFrameRate = 15;
		}


}

public void Update () {

// Mirrors the counter into a public field, which Unity shows in the Inspector.
showme = Globals.targetcounter;

	if(Globals.targetcounter == 0)
	{
	Globals.levelpassed = 1;
	}

	if( Globals.wires == 0 )
	{
	Globals.levelpassed = 1;
	}

}
}
