/*
 * Caches this object's Transform and CharacterController in Start and exposes touch, speed,
 * rotation, tilt and distance settings for the Inspector; Update and OnEndGame have empty bodies,
 * so the shown code moves nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraFPS : MonoBehaviour
{
    public Touch touch1;
    public Touch touch2;
    public Transform cameraPivot;
    public float forwardSpeed = 4f;
    public float backwardSpeed = 1f;
    public float sideStepSpeed = 1f;
    public Vector2 rotationSpeed = new Vector2(50f, 25f);
    public float tiltPositveYAxis = 0.6f;
    public float tiltNegativeYAxis = 0.4f;
    public float tiltXAxisMinimum = 0.1f;
    private Transform thisTransform;
    private CharacterController character;
    private Vector3 cameraVelocity;
    private Vector3 velocity;
    private float lastDist;
    private float curDist;
    public float distance = 6.7f;

    public virtual void Start()
    {
        // Runs once when the component starts; character is null if the GameObject has no
        // CharacterController.
        thisTransform = GetComponent<Transform>();
        character = GetComponent<CharacterController>();
    }

    public virtual void OnEndGame()
    {
    }

    public virtual void Update()
    {
    }
}
