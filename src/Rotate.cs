/*
 * Each frame adds a small rotation about each local axis, driven by the sine or cosine of scaled
 * game time at slightly different rates.
 */
using System;
using UnityEngine;

[Serializable]
public class Rotate : MonoBehaviour
{
	public float speed = 5f;

	public float force = 5f;


	public virtual void Start()
	{

	}

	public virtual void Update()
	{
		float phase = Time.time * this.speed;
		// Angles are per-frame increments, so the wobble speed depends on frame rate.
		base.transform.Rotate(Vector3.right, Mathf.Sin(phase * 0.8f) * this.force);
		base.transform.Rotate(Vector3.up, Mathf.Cos(phase * 0.9f) * -this.force);
		base.transform.Rotate(Vector3.forward, Mathf.Sin(phase * 1.1f) * this.force);
	}

}
