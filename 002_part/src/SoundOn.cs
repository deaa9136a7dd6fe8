/*
 * Clicking turns sounds off and swaps this button for the SoundOff button.
 */
using UnityEngine;

[System.Serializable]
public class SoundOn : MonoBehaviour {

public void OnMouseDown(){
Globals.playsounds = 1;

Instantiate(Resources.Load("Sprites/Settings/SoundOff", typeof(GameObject)));
Destroy(this.gameObject);
}
}
