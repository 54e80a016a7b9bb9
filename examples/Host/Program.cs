// The engine's part for the game's start: builds scene 0 (the loading screen), runs frames until
// scene 1 loads, puts the game's ShowChartboostAd on its camera (which builds the registered menu
// canvas) and prints what a player would see.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Engine.Reset();
Engine.Prefab(new GameObject("maincanvas"), "maincanvas");
Engine.Prefab(new GameObject("mainlandscapecanvas"), "mainlandscapecanvas");
SceneManager.sceneLoaded += (scene, mode) =>
{
    Console.WriteLine($"scene {scene.buildIndex} loaded at {Time.time:F2} s");
    if (scene.buildIndex == 1) new GameObject("Main Camera").AddComponent<ShowChartboostAd>();
};

new GameObject("InitOptions").AddComponent<InitOptions>();
GameObject loading = new GameObject("LoadingText");
Text tip = loading.AddComponent<Text>();
loading.AddComponent<LoadingScript>();
new GameObject("Loader").AddComponent<Delay>();

Engine.Frame();
Console.WriteLine($"tip: {tip.text}");
while (SceneManager.GetActiveScene().buildIndex == 0) Engine.Frame();
Engine.Frame();

Console.WriteLine($"active scene: {SceneManager.GetActiveScene().buildIndex}");
Console.WriteLine("canvas built: " + string.Join(", ", Engine.SceneObjects().Where(g => g.name.Contains("canvas")).Select(g => g.name)));
Console.WriteLine($"orientation saved: {PlayerPrefs.GetInt("orientation")}, screen: {Screen.orientation}");
Console.WriteLine($"characters unlocked: {PlayerPrefs.GetInt("CharactersUnlocked")}, frame rate: {Application.targetFrameRate}");
