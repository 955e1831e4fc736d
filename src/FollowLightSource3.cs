/*
 * Each frame rotates this object so its forward axis faces target.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowLightSource3 : MonoBehaviour
{
    public Transform target;

    public virtual void Update()
    {
        transform.LookAt(target);
    }
}
