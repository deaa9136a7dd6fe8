using System;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    // Each test starts in a scene of its own, with no music kept from an earlier one.
    protected GameTest()
    {
        foreach (var kept in GameObject.FindGameObjectsWithTag("Music")) UnityEngine.Object.Destroy(kept);
        Application.LoadLevel("Test");
    }

    protected static T Add<T>(string tag = "Untagged") where T : Component, new() =>
        new GameObject(typeof(T).Name) { tag = tag }.AddComponent<T>();

    protected static object AddScript(string script) =>
        typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(Type.GetType(script + ", Game")).Invoke(new GameObject(script), null);

    // A tap, as the engine sends it on a touch of the script's object.
    protected static void Tap(dynamic script) => script.OnMouseDown();

    // The script's object enters a zone with this tag.
    protected static void Touch(dynamic script, string tag) => script.OnTriggerEnter(Add<Collider>(tag));
}
