/*
 * Clicking turns sounds on and swaps this button for the SoundOn button.
 */
using UnityEngine;

[System.Serializable]
public class SoundOff : MonoBehaviour {

public void OnMouseDown(){
Globals.playsounds = 0;

Instantiate(Resources.Load("Sprites/Settings/SoundOn", typeof(GameObject)));
Destroy(this.gameObject);
}
}
