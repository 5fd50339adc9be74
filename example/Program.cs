// The start: plays the engine, building the scene of MainController and pressing its buttons.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program {

	public static MainController Scene()
	{
		// Set before Awake so the controller sees one camera; the list is static, and each call of
		// Scene puts it back, undoing a test that empties it.
		WebCamTexture.devices = new[] { new WebCamDevice { name = "Camera 0" } };
		MainController main = new MainController();
		// Three screens, numbered 0 to 2 in the order that Press reports them.
		main.goScreen = new[] { new GameObject(), new GameObject(), new GameObject() };
		main.imgCam = new RawImage();
		main.fx = new CameraFilterPack_Gradients_ElectricGradient();
		main.sHand = new[] { new Sprite { name = "hand0" }, new Sprite { name = "hand1" } };
		main.sliderX = new RectTransform();
		main.sliderX.gameObject.SetActive(false);
		main.xLayer = new Image();
		main.txtScan = new Text { text = "SCAN" };
		// Awake is not public, so it is reached through SendMessage; it runs last, once every
		// reference above has been given.
		main.SendMessage("Awake");
		return main;
	}

	// Presses a button, runs a frame (S seconds of them for "wait S"), tells what the screen shows.
	public static string Press(MainController main, string line)
	{
		string[] word = line.Split(' ');
		int frames = 1;
		switch(word[0])
		{
			case "screen": main.SetScreen(int.Parse(word[1])); break;
			case "camera": main.Show(word[1] == "on"); break;
			case "scan": main.BtnScan_Click(); break;
			case "exit": main.BtnExit_Click(); break;
			// The key goes in before the frame runs, and Frame clears the set after Update, so
			// GetKeyDown reports it in exactly one Update.
			case "escape": Input.keysDown.Add(KeyCode.Escape); break;
			// Frames are 0.02 s, 50 a second: "wait 0.5" runs 25 frames, while "wait 0.01" rounds
			// to 0 and runs none.
			case "wait": frames = (int)Math.Round(float.Parse(word[1]) * 50); break;
		}
		for(int i = 0; i < frames; i++)
			main.Frame(0.02f);
		int shown = Array.FindIndex(main.goScreen, g => g.activeSelf);
		WebCamTexture cam = main.webCamTexture;
		return "screen " + (shown < 0 ? "none" : shown.ToString()) + " | effect " + (main.fx.enabled ? "on" : "off")
			+ " | camera " + (cam == null ? "none" : cam.deviceName + " " + cam.state) + " | " + main.txtScan.text
			+ " | overlay " + main.xLayer.sprite?.name + " " + main.xLayer.color.a.ToString("0.00")
			+ " | slider " + (main.sliderX.gameObject.activeSelf ? main.sliderX.localPosition.y.ToString("0") : "hidden");
	}

	static void Main()
	{
		MainController main = Scene();
		string line;
		// The flag is checked before each read, so once a command quits the app no further line is
		// read.
		while(!Application.hasQuit && (line = Console.ReadLine()) != null)
			Console.WriteLine(Press(main, line));
		if(Application.hasQuit)
			Console.WriteLine("The app quit.");
	}
}
