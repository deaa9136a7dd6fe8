/*
 * On awake, spawns one music button and one sound button that match the current settings, where 0
 * means on and 1 means off.
 */
using UnityEngine;

[System.Serializable]
public class MusicChecker : MonoBehaviour {

public void Awake () {

	// A value other than 0 or 1 spawns no button for that setting.
	if(Globals.playmusic == 0)
	{
	Instantiate(Resources.Load("Sprites/Settings/MusicOn", typeof(GameObject)));
	}
	
	if(Globals.playmusic == 1)
	{
	Instantiate(Resources.Load("Sprites/Settings/MusicOff", typeof(GameObject)));
	}
	
	if(Globals.playsounds == 0)
	{
	Instantiate(Resources.Load("Sprites/Settings/SoundOn", typeof(GameObject)));
	}
	
	if(Globals.playsounds == 1)
	{
	Instantiate(Resources.Load("Sprites/Settings/SoundOff", typeof(GameObject)));
	}
	
}
}
