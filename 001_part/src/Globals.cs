/*
 * Keeps game-wide state in static fields that any script can read and write directly, without an
 * instance. The values last for the whole run, and the static constructor sets the starting
 * values.
 */
using System;
using UnityEngine;

[Serializable]
public class Globals : MonoBehaviour
{
    public static int levelstars, lives, wires, jump, levelpassed, adsremoved, unlockdriving, unlockshooting,
        targetcounter, leftturn, rightturn, ingreen, pinkman, playmusic, playsounds, musicisplaying, practicemode,
        levelscore, bonusscore, highesteverrank, highestgamestar, speedincreasecounter, previouslevelname,
        lifeonelost, lifetwolost, lifethreelost;
    public static float rankbarposition, speed;

    /// <summary>
    /// Runs once, before Globals is first used; any field it does not set starts at zero.
    /// </summary>
    static Globals() {
        levelstars = 7;
        rankbarposition = -7f;
        lives = 3;
        speed = 1.6f;
        wires = 4;
    }

    public virtual void Main()
    {
    }
}
