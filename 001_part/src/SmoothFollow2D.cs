/*
 * Each frame, eases this object toward a target transform, damping x and y separately with
 * SmoothDamp. The per-axis velocity is kept between frames so the motion stays continuous.
 */
using System;
using UnityEngine;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    private Transform thisTransform;
    /// <summary>
    /// Updated by SmoothDamp through ref, one component per axis.
    /// </summary>
    private Vector2 velocity;

    public SmoothFollow2D()
    {
        smoothTime = 0.3f;
    }

    public virtual void Start()
    {
        thisTransform = transform;
    }

    public virtual void Update()
    {
        Vector3 position = thisTransform.position;
        // smoothTime, 0.3 by default, is roughly how long the object takes to close the gap;
        // target must be assigned first.
        position.x = Mathf.SmoothDamp(position.x, target.position.x, ref velocity.x, smoothTime);
        thisTransform.position = position;
        // Reads position again after the x write, so y uses the updated position.
        position = thisTransform.position;
        position.y = Mathf.SmoothDamp(position.y, target.position.y, ref velocity.y, smoothTime);
        thisTransform.position = position;
    }

    public virtual void Main()
    {
    }
}
