/*
 * After 7.9 seconds, spawns the Title prefab from Resources, then destroys this object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GoToMenuLoop : MonoBehaviour {

public void Start () {
StartCoroutine(Kill());
}

public IEnumerator Kill () {
yield return new WaitForSeconds(7.9f);
Instantiate(Resources.Load("Sprites/Title", typeof(GameObject)));
Destroy(gameObject);
}
}
