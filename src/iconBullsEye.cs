/*
 * When exactly one touch begins over this object's GUITexture, sends ApplyDamage with true to the
 * main camera's object.
 */
using System;
using UnityEngine;

[Serializable]
public class iconBullsEye : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				Camera.main.gameObject.SendMessage("ApplyDamage", true);
			}
		}
	}
}
