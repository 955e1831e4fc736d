/*
 * A GUITexture toggle that, on each tap, either hides the perspective menus and the quit control
 * and enables the PerspectiveCamera slider, or reverses all three. Escape always reverses them.
 */
using System;
using UnityEngine;

[Serializable]
public class PerspectiveScript : MonoBehaviour
{
	public TurnOffMenusScript MenuMaster;

	public PerspectiveCamera perspectiveCameraScritpt;

	public AppQuit GUIAppQuit;

	/// <summary>
	/// Private, so only this script's taps and the Escape key change it.
	/// </summary>
	private bool IsUp;

	public PerspectiveScript()
	{
		IsUp = true;
	}

	public virtual void Update()
	{
		// GetKey is true on every frame the key is held, so this reset repeats for as long as
		// Escape stays down.
		if (Input.GetKey(KeyCode.Escape))
		{
			MenuMaster.TurnOnMenusPerspective();
			perspectiveCameraScritpt.enabled = false;
			GUIAppQuit.enabled = true;
			IsUp = true;
		}
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
			{
				if (IsUp)
				{
					MenuMaster.TurnOffMenusPerspective();
					perspectiveCameraScritpt.enabled = true;
					GUIAppQuit.enabled = false;
					IsUp = false;
				}
				else
				{
					MenuMaster.TurnOnMenusPerspective();
					perspectiveCameraScritpt.enabled = false;
					GUIAppQuit.enabled = true;
					IsUp = true;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
