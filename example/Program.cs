// The example that starts the app: builds the scene, runs the player loop, and reads one command a
// line from standard input (see README.md). Ends at the end of input or when the app quits.
using System;
using UnityEngine;

if (Environment.GetEnvironmentVariable("POSEAPP_DATA") is string data && data != "") Application.persistentDataPath = data;
Host host = new Host();
Console.WriteLine("data: " + Application.persistentDataPath);
foreach (string line in host.Start()) Console.WriteLine(line);
string command;
while (!Player.HasQuit && (command = Console.ReadLine()) != null)
{
    if (command.Trim() == "" || command.TrimStart().StartsWith("#")) continue;
    Console.WriteLine("> " + command.Trim());
    try
    {
        foreach (string line in host.Do(command)) Console.WriteLine(line);
    }
    catch (ArgumentException e)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
