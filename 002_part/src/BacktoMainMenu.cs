/*
 * Clicking this object's collider loads the MainMenu scene by name.
 */
using UnityEngine;

[System.Serializable]
public class BacktoMainMenu : MonoBehaviour {

public void OnMouseDown(){
Application.LoadLevel("MainMenu");
}
}
