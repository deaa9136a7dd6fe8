/*
 * Keeps one music player across scenes and starts or stops its AudioSource from the shared music
 * flags.
 */
using UnityEngine;

[System.Serializable]
public class MusicLooper : MonoBehaviour {

public void Awake () {

if (GameObject.FindGameObjectsWithTag("Music").Length > 1 ) {
 //We must Destroy the object
 Destroy(this.gameObject);
 }
 
 //Now make the Object DontDestroyOnLoad
DontDestroyOnLoad(transform.gameObject);

	if(Globals.playmusic == 0)
	{
	Globals.musicisplaying = 1;
	GetComponent<AudioSource>().Play();
	}
	
	if(Globals.playmusic == 1)
	{
	Globals.musicisplaying = 0;
	GetComponent<AudioSource>().Stop();
	}

}

public void Update () {

	// A value of 2 is a play request, which MusicOff sets; it becomes 1 once playback starts.
	if(Globals.musicisplaying == 2)
	{
	Globals.musicisplaying = 1;
	GetComponent<AudioSource>().Play();
	}

	// Stops playback while music is turned off but still marked as playing.
	if(Globals.playmusic == 1 && Globals.musicisplaying == 1)
	{
	GetComponent<AudioSource>().Stop();
	}

}
}
