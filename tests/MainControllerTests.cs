/*
 * Checks MainController through the same scene and commands as the console program. Each test
 * builds its own scene, presses buttons or calls methods directly, then compares screens, effect,
 * camera, overlay and slider. xUnit makes a new instance per test, but static stub state outlives
 * it. This includes Application.hasQuit and the console writer, so a test that changes them puts
 * them back.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MainControllerTests {

	MainController main = Program.Scene();

	void Press(params string[] lines)
	{
		foreach(string line in lines)
			Program.Press(main, line);
	}

	bool[] Shown() => main.goScreen.Select(g => g.activeSelf).ToArray();

	[Fact]
	public void StartShowsTheMenuWithTheEffectOff()
	{
		Assert.Equal(new[] { true, false, false }, Shown());
		Assert.False(main.fx.enabled);
	}

	[Fact]
	public void SetScreenShowsOneScreenAndTheEffectOnlyOnScreen2()
	{
		main.SetScreen(2);
		Assert.Equal(new[] { false, false, true }, Shown());
		Assert.True(main.fx.enabled);
		main.SetScreen(3);
		Assert.Equal(new[] { false, false, false }, Shown());
		Assert.False(main.fx.enabled);
	}

	[Fact]
	public void CameraOpensTheFirstDeviceOrTheDefaultAndPlaysOrStops()
	{
		Press("camera on");
		Assert.Equal("Camera 0 playing", main.webCamTexture.deviceName + " " + main.webCamTexture.state);
		Assert.Same(main.webCamTexture, main.imgCam.texture);
		Assert.Same(main.webCamTexture, main.imgCam.material.mainTexture);
		Press("camera off");
		Assert.Equal("stopped", main.webCamTexture.state);
		// Dropping the texture and every device checks the fallback: the stub's parameterless
		// WebCamTexture names itself default camera.
		main.webCamTexture = null;
		WebCamTexture.devices = new WebCamDevice[0];
		main.Show(true);
		Assert.Equal("default camera", main.webCamTexture.deviceName);
	}

	[Fact]
	public void ScanPausesTheCameraAndFadesTheHandInWhileTheSliderSweeps()
	{
		Press("camera on", "scan");
		Assert.Equal("paused", main.webCamTexture.state);
		Assert.Equal("NEW", main.txtScan.text);
		Assert.Same(main.sHand[0], main.xLayer.sprite);
		Assert.Equal(-589, MathF.Round(main.sliderX.localPosition.y));
		// "wait 0.5" is 25 frames of 0.02 s, taking the slider from -589 to 589.
		Press("wait 0.5");
		Assert.Equal(589, MathF.Round(main.sliderX.localPosition.y));
		Assert.InRange(main.xLayer.color.a, 0.1f, 0.11f);
		// 250 more frames, 5.5 s after the scan.
		Press("wait 5");
		Assert.InRange(main.xLayer.color.a, 0.99f, 1f);
		Assert.False(main.sliderX.gameObject.activeSelf);
	}

	[Fact]
	public void NewScanResumesTheCameraClearsTheOverlayAndTakesTheOtherHandNext()
	{
		Press("camera on", "scan", "scan", "wait 1");
		Assert.Equal("playing", main.webCamTexture.state);
		Assert.Equal("SCAN", main.txtScan.text);
		Assert.Equal(0, main.xLayer.color.a);
		Assert.False(main.sliderX.gameObject.activeSelf);
		Press("scan");
		Assert.Same(main.sHand[1], main.xLayer.sprite);
	}

	[Fact]
	public void BackStopsTheScanShowsTheMenuAndThenQuits()
	{
		Press("screen 2", "camera on", "scan", "escape");
		Assert.Equal("SCAN playing", main.txtScan.text + " " + main.webCamTexture.state);
		Assert.Equal(new[] { true, false, false }, Shown());
		Assert.False(Application.hasQuit);
		Press("exit");
		Assert.True(Application.hasQuit);
		// hasQuit is static, so it is cleared for the tests that follow.
		Application.hasQuit = false;
	}

	[Fact]
	public void EnteringScreen1ShowsAnAdEachTimeAndLeavingScreen2ShowsNone()
	{
		TextWriter output = Console.Out;
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		Press("screen 1", "exit", "screen 1", "exit", "screen 2", "exit");
		Console.SetOut(output);
		// Splitting on the text gives one piece more than its occurrences, so subtracting 1 counts
		// the ads shown. That is two, one for each entry to screen 1.
		Assert.Equal(2, console.ToString().Split("Interstitial ad shown").Length - 1);
	}
}
