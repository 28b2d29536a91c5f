// Plays the engine's part: creates the script, assigns csound as the Inspector would, sends its messages.
using System;
using UnityEngine;

var csound = new CsoundUnity();
var slider = new VolumeDrag { csound = csound };
slider.SendMessage("Start");
Console.WriteLine((float)csound.GetChannel("volume"));

// Each argument is the mouse's x for a one-second frame
slider.SendMessage("OnMouseDown");
Time.deltaTime = 1;
foreach (string arg in args)
{
    Input.mousePosition = new Vector3(float.Parse(arg), 0, 0);
    slider.SendMessage("Update");
}
Input.mouseButtonUp = 0;
slider.SendMessage("Update");
Console.WriteLine((float)csound.GetChannel("volume"));
