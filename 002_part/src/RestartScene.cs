/*
 * Reloads the current scene by index 15 seconds after start, which starts this timer again too.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RestartScene : MonoBehaviour {

public void Start () {
StartCoroutine(reload());
}

public IEnumerator reload () {
yield return new WaitForSeconds(15);
Application.LoadLevel(Application.loadedLevel);
}
}
