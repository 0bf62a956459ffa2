using System;
using UnityEngine;

// Reads one command a line from standard input (see DeskScene.Command) until the game asks to
// quit or the input ends.
DeskScene.Build();
string line;
while (!Application.quitAsked && (line = Console.ReadLine()) != null)
    DeskScene.Command(line);
if (Application.quitAsked) Console.WriteLine("The game asks to quit.");
