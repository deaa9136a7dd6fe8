/*
 * Moves this object left eight units per second every frame.
 */
using UnityEngine;

[System.Serializable]
public class u : MonoBehaviour {

public void Start () {

}

public void Update () {

	transform.Translate(Vector3.left * 8 * Time.deltaTime);
	
}
}
