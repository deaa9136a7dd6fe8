/*
 * Clicking turns music on, swaps in the MusicOn button and asks the looper to play.
 */
using UnityEngine;

[System.Serializable]
public class MusicOff : MonoBehaviour {

public void OnMouseDown(){
Globals.playmusic = 0;

Instantiate(Resources.Load("Sprites/Settings/MusicOn", typeof(GameObject)));
Globals.musicisplaying = 2;
Destroy(this.gameObject);
}
}
