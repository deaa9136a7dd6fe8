/*
 * On start, copies the saved purchase flags from PlayerPrefs into Globals, and a missing key reads
 * as 0.
 */
using UnityEngine;

[System.Serializable]
public class CheckIAP : MonoBehaviour {

public void Start(){
Globals.adsremoved = PlayerPrefs.GetInt("AdsRemoved");
Globals.unlockdriving = PlayerPrefs.GetInt("DrivingUnlocked");
Globals.unlockshooting = PlayerPrefs.GetInt("ShootingUnlocked");
}

public void Update () {

}
}
