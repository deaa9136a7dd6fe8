/*
 * Clicking turns music off and swaps this button for the MusicOff button.
 */
using UnityEngine;

[System.Serializable]
public class MusicOn : MonoBehaviour {

public void OnMouseDown(){
Globals.playmusic = 1;

Instantiate(Resources.Load("Sprites/Settings/MusicOff", typeof(GameObject)));
Destroy(this.gameObject);
}

}
