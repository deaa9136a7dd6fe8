/*
 * Moves this object right one unit per second every frame.
 */
using UnityEngine;

[System.Serializable]
public class Cow : MonoBehaviour {

public void Update () {

	transform.Translate(Vector3.right * 1 * Time.deltaTime);
	
}
}
