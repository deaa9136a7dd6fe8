using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlaySound : MonoBehaviour {

public void Start(){

//this is a special thing for level three, it plays the sound twice because it is the noise of the toilet seat breaking!

	if(Globals.levelpassed == 2 && Application.loadedLevelName == "Level3")
	{
	StartCoroutine(threecheck());
	}
	else
	{
	
	if(Globals.playsounds == 0)
	{
		GetComponent<AudioSource>().Play();
	}

	}
}

	public IEnumerator threecheck()
	{
	yield return new WaitForSeconds(0.2f);
		// The toggle is checked before each play, so switching sound off midway takes effect.
		if(Globals.playsounds == 0)
		{
		GetComponent<AudioSource>().Play();
		}
	yield return new WaitForSeconds(0.2f);
		if(Globals.playsounds == 0)
		{
		GetComponent<AudioSource>().Play();
		}
	}
}
