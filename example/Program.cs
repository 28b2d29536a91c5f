// Plays the engine's part: creates the script and sends its messages.
using System;
using UnityEngine;

var csound = new CsoundUnity();
var slider = new VolumeDrag { csound = csound };
slider.SendMessage("Start");
Console.WriteLine((float)csound.GetChannel("volume"));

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
