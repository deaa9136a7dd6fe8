/*
 * Each click moves PoliceMan left, scaled by Globals.speed times six.
 */
using UnityEngine;

[System.Serializable]
public class Climb : MonoBehaviour {

public GameObject PoliceMan;

public void OnMouseDown(){
	PoliceMan.transform.Translate(Vector3.left * Globals.speed * 6 * Time.deltaTime);
}
}
