/*
 * Clicking asks for a jump only when no jump is already under way.
 */
using UnityEngine;

[System.Serializable]
public class TapJump : MonoBehaviour {


public void OnMouseDown(){

	if(Globals.jump == 0)
	{
	Globals.jump = 1;
	}

}
}
