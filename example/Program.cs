using System;
using UnityEngine;

// Loads the Menu scene, then runs one command a line from standard input and prints the screen
// after each, until the input ends or the game quits.
Console.Write (Host.Launch ());
string line;
while (!Engine.QuitAsked && (line = Console.ReadLine ()) != null) {
	Console.Write (Host.Run (line));
}
