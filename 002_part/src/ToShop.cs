/*
 * Clicking this object's collider loads the Shop scene by name.
 */
using UnityEngine;

[System.Serializable]
public class ToShop : MonoBehaviour {

public void OnMouseDown(){
Application.LoadLevel("Shop");
}
}
