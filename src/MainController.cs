/*
 * Drives a Unity screen flow around the webcam: SetScreen shows one goScreen panel, enables the
 * gradient effect only on screen 2 and shows an interstitial on screen 1. Show creates the webcam
 * texture on first use, so it must run before BtnScan_Click, which either pauses the feed and
 * starts Scaner or resumes it and cancels the scan, as the shared scaning flag decides.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class MainController : MonoBehaviour {

	public WebCamTexture webCamTexture;
	public RawImage imgCam;
	public GameObject[] goScreen;
	public GameObject btnScan;
	public CameraFilterPack_Gradients_ElectricGradient fx;
	public Sprite[] sHand;
	public RectTransform sliderX;
	public Image xLayer;
	public Text txtScan;
	public int screenN = 1;
	int iHand = 1;
	bool scaning;
	
	void InitCam()
	{
		if (WebCamTexture.devices.Length > 0)
			webCamTexture = new WebCamTexture(WebCamTexture.devices[0].name);
		else
			webCamTexture = new WebCamTexture();
		print(webCamTexture.width + " " + webCamTexture.height);

		Debug.Log ("Camera devices:");
		foreach (WebCamDevice device in WebCamTexture.devices)
			Debug.Log (device.name);

		imgCam.texture = webCamTexture;
		imgCam.material.mainTexture = webCamTexture;
	}

	void Awake()
	{
		SetScreen(0);	
	}

	public void SetScreen(int number)
	{
		screenN = number;
		foreach(GameObject g in goScreen)
			g.SetActive(false);
		// Leaves every panel hidden when number has no non-null entry.
		if(goScreen.Length>number && goScreen[number]!=null)
			goScreen[number].SetActive(true);
		fx.enabled = number==2;
		if(number == 1)
			AdController.ShowInterstitial(true);
	}

	public void Show(bool bShow)
	{
		if(webCamTexture == null)
			InitCam();
		if(bShow)
			webCamTexture.Play();
		else
			webCamTexture.Stop();
	}
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			BtnExit_Click();
		}
	}

	//------------------BUTTONS---------------------

	public void BtnExit_Click()
	{
		if(screenN == 0)
			Application.Quit();
		else
		{
			if(scaning)
				BtnScan_Click();
			if(screenN == 2)
				AdController.ShowInterstitial(false);
			SetScreen(0);
		}
	}
	IEnumerator Scaner()
	{
		// Alternates between the first two sHand sprites on each scan, so sHand needs at least two
		// entries.
		iHand = iHand == 0 ? 1 : 0;
		xLayer.sprite = sHand[iHand];
		scaning = true;
		sliderX.gameObject.SetActive(true);
		float time = 5f , curT = 0;
		float yPos = -640;
		print(Screen.height);
		Color c = new Color(1,1,1,0);
		while(curT <= time)
		{
			curT+=Time.deltaTime;
			xLayer.color = c;
			sliderX.localPosition = new Vector2(0,yPos);
			c.a = curT/time;
			// PingPong over 0 to 1280, shifted by 640, sweeps the slider between -640 and 640; at
			// 2560 units a second one down-and-back pass takes one second, so curT 0.25 gives 640
			// - 640 = 0.
			yPos = Mathf.PingPong(curT* 2560,1280)-640;
			yield return new WaitForSeconds(0.01f);
		}
		sliderX.gameObject.SetActive(false);
	}
	public void BtnScan_Click()
	{
		if(!scaning)
		{
			webCamTexture.Pause();
			StartCoroutine("Scaner");
			txtScan.text = "NEW";
		}
		else
		{
			webCamTexture.Play();
			sliderX.gameObject.SetActive(false);
			// Stopping by name works here because the coroutine was started with the string form
			// of StartCoroutine.
			StopCoroutine("Scaner");
			txtScan.text = "SCAN";
			scaning = false;
			xLayer.color = new Color(1,1,1,0);
		}
	}
}
