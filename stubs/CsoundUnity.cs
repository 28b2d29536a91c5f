// A small replacement for the CsoundUnity package: keeps control-channel values, plays no audio.
using System.Collections.Generic;
using UnityEngine;

public class CsoundUnity : MonoBehaviour
{
    private readonly Dictionary<string, double> channels = new();

    public void SetChannel(string channel, double value) => channels[channel] = value;

    public double GetChannel(string channel) => channels.GetValueOrDefault(channel);
}
