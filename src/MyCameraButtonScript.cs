/*
 * A GUITexture button that, when tapped, hides the camera menus and the quit control, plays this
 * object's audio and starts a screenshot save as a coroutine. The ScreenshotFinishedSaving event
 * later brings the menus and quit control back through ScreenshotSaved.
 */
using System;
using UnityEngine;

[Serializable]
public class MyCameraButtonScript : MonoBehaviour
{
	public TurnOffMenusScript MenuMaster;

	public AppQuit GUIAppQuit;

	public bool IsUp;

	public bool savedScreenshot;

	public MyCameraButtonScript()
	{
		IsUp = true;
	}

	public virtual void Start()
	{
		// The handler is added on Start and removed in OnDestroy.
		ScreenshotManager.ScreenshotFinishedSaving += ScreenshotSaved;
	}

	public virtual void OnDestroy()
	{
		ScreenshotManager.ScreenshotFinishedSaving -= ScreenshotSaved;
	}

	public virtual void Update()
	{
		// On WP8 the back key (Escape) restores the menus and the quit control, even while a save
		// is still running.
		if (Application.platform == RuntimePlatform.WP8Player && Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusHelp();
			GUIAppQuit.enabled = true;
			IsUp = true;
		}
		if (Input.touchCount == 1)
		{
			Touch touch= Input.touches[0];
			if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
			{
				// IsUp true means the menus are shown. A tap while it is false restores them
				// without waiting for the save to finish.
				if (IsUp)
				{
					MenuMaster.TurnOffMenusCamera();
					audio.Play();
					GUIAppQuit.enabled = false;
					IsUp = false;
				StartCoroutine(ScreenshotManager.Save("MyScreenshot", "PoseTool3D", true));
				}
				else
				{
					MenuMaster.TurnOnMenusCamera();
					GUIAppQuit.enabled = true;
					IsUp = true;
				}
			}
		}
	}

	/// <summary>
	/// Runs for every screenshot the manager finishes, because it is subscribed in Start. It sets
	/// savedScreenshot, and nothing here clears it.
	/// </summary>
	public virtual void ScreenshotSaved(string path)
	{
		savedScreenshot = true;
		MenuMaster.TurnOnMenusCamera();
		GUIAppQuit.enabled = true;
		IsUp = true;
	}

	public virtual void Main()
	{
	}
}
