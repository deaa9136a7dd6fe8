/*
 * On awake, waits 1.8 seconds, then loads the Ranking scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Proceed : MonoBehaviour {

public void Awake(){
StartCoroutine(kill());
}

public IEnumerator kill(){
yield return new WaitForSeconds(1.8f);
Application.LoadLevel("Ranking");
}
}
