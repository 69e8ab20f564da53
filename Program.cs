// Plays the engine's part: builds the title screen and level1 in code and runs a frame per line of input.
using System;
using UnityEngine;

var menu = new GameObject().AddComponent<title>();
menu.Start();
// Each input line names the button clicked, and the menu loop ends once that click loads level1;
// end of input quits first.
while (Application.loadedLevelName != "level1") {
	if ((GUI.clicked = Console.ReadLine()) == null) return;
	menu.OnGUI();
}
var home = new GameObject { tag = "home" }.AddComponent<Collider2D>();
var square = new GameObject { tag = "Player" }.AddComponent<squre>();
var enemy = new GameObject().AddComponent<pathfinding>();
enemy.transform.position = new Vector3(3, 3, 0);
enemy.Awake();
square.Start();
enemy.Start();
bool near = true;
while ((Input.key = Console.ReadLine()) != null) {
	square.Update();
	enemy.Update();
	bool was = near;
	near = Vector3.Distance(square.transform.position, home.transform.position) <= .5f;
	// Fires only on the frame the square comes within 0.5 of home, not while it stays there.
	if (near && !was) square.OnTriggerEnter2D(home);
	Console.WriteLine($"square {square.transform.position} enemy {enemy.transform.position}");
}
