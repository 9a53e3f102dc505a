// Starts the level scene for the level given on the command line, as loading it in Unity would,
// lets 3 s of scene time pass, and prints what TempGameManager made of it. With no argument
// LevelSelected stays unset, as on a fresh install.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

if (args.Length > 0)
    PlayerPrefs.SetInt("LevelSelected", int.Parse(args[0]));
var scene = new LevelScene();
scene.Start();
Time.Pass(3f);

string Names(IEnumerable<string> names) => names.Any() ? string.Join(", ", names) : "none";
string Active(GameObject[] objects) => Names(objects.Where(o => o.activeSelf).Select(o => o.name));

var copy = scene.EnvironmentCopy();
var control = scene.Control.transform;
var ad = AdmobAd.Instance();
Console.WriteLine("LevelSelected: " + PlayerPrefs.GetInt("LevelSelected"));
Console.WriteLine("Active Env: " + Active(scene.Envs));
Console.WriteLine("Active Level: " + Active(scene.Levels));
Console.WriteLine(copy == null ? "Environment copy: none"
    : $"Environment copy: {copy.name} under {copy.transform.parent.gameObject.name}, at {copy.transform.position}");
Console.WriteLine($"Control: position {control.position}, rotation {control.localRotation}, parent {control.parent?.gameObject.name ?? "none"}");
Console.WriteLine("Skybox: " + (RenderSettings.skybox?.name ?? "none"));
Console.WriteLine("EnemyAI.ActiveRange: " + EnemyAI.ActiveRange);
Console.WriteLine($"Frame rate: {Application.targetFrameRate}, volume: {AudioListener.volume}");
Console.WriteLine($"Interstitial ready: {ad.InterstitialReady}, shown: {ad.InterstitialsShown}");
Console.WriteLine("Static after 3 s: " + Names(copy == null ? new string[0] : LevelScene.StaticNames(copy)));
