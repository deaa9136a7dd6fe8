// Plays the engine's part for one run of the game: builds each scene's objects, runs frames and
// sends the taps and touches that the engine would.
using System;
using UnityEngine;

Application.LoadLevel("MainMenu");
var music = new GameObject("Music") { tag = "Music" };
music.AddComponent<AudioSource>();
music.AddComponent<MusicLooper>();
new GameObject("CheckIAP").AddComponent<CheckIAP>();
var play = new GameObject("Play").AddComponent<PlayGame>();
Engine.Run(3, 1f / 30);

play.OnMouseDown();
Console.WriteLine("Loaded " + Application.loadedLevelName);
new GameObject("LevelStartResets").AddComponent<LevelStartResets>();
Engine.Run(1, 1f / 30);
Console.WriteLine("Frame rate " + Application.targetFrameRate + ", targets " + Globals.targetcounter);

var player = new GameObject("Player").AddComponent<WinorLose>();
var zone = new GameObject("Zone") { tag = "Win" }.AddComponent<Collider>();
player.OnTriggerEnter(zone);
Console.WriteLine("Level passed " + Globals.levelpassed);
