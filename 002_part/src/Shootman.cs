/*
 * A Bullet hit passes the level only after a four-second delay from start has set canshoot to 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Shootman : MonoBehaviour {

public int canshoot;

public void Start () {

StartCoroutine(play());

}

public IEnumerator play()
{
yield return new WaitForSeconds(4);
canshoot = 1;
}

public void OnTriggerEnter(Collider thing){

if(thing.tag == "Bullet" && canshoot == 1)
{
Globals.levelpassed = 1;
}

}

}
