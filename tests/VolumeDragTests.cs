/*
 * Drives VolumeDrag through SendMessage with the static Input and Time stubs set by hand, checking
 * the slider's local x and the "volume" channel; the asserted pairs fit one linear map from x in
 * -0.0018..0.00145 onto volume 0..1.
 */
using UnityEngine;
using Xunit;

public class VolumeDragTests
{
    private readonly CsoundUnity csound = new();
    private readonly VolumeDrag slider = new();

    public VolumeDragTests()
    {
        slider.csound = csound;
        slider.transform.localPosition = new Vector3(0, 2, 3);
        Input.mousePosition = new Vector3(5, 0, 0);
        // Input and Time are static, so each test resets them here before Start.
        Input.mouseButtonUp = -1;
        Time.deltaTime = 1;
        slider.SendMessage("Start");
    }

    private void AssertAt(double x, double volume)
    {
        Assert.Equal(x, slider.transform.localPosition.x, 8);
        Assert.Equal(volume, csound.GetChannel("volume"), 6);
    }

    [Fact]
    public void StartPutsSliderAt80Percent()
    {
        AssertAt(0.0008, 0.8);
        Assert.Equal((2f, 3f), (slider.transform.localPosition.y, slider.transform.localPosition.z));
    }

    [Fact]
    public void DragStepsTowardMouseAndStopsAtTrackEnd()
    {
        slider.SendMessage("OnMouseDown");
        slider.SendMessage("Update");
        AssertAt(0.00085, 0.815385);
        Time.deltaTime = 100;
        slider.SendMessage("Update");
        AssertAt(0.00145, 1);
        // Mouse x 5 over the parent scale 10000 gives a local target of 0.0005.
        slider.transform.parent = new() { scale = 10000 };
        slider.SendMessage("Update");
        AssertAt(0.0005, 0.707692);
    }

    [Fact]
    public void ReleaseEndsDrag()
    {
        slider.SendMessage("OnMouseDown");
        Input.mouseButtonUp = 0;
        // Across the release frame and the next Update, x moves only one step, from 0.0008 to
        // 0.00085.
        slider.SendMessage("Update");
        Input.mouseButtonUp = -1;
        slider.SendMessage("Update");
        AssertAt(0.00085, 0.815385);
    }
}
