/*
 * Scales the object by the loudness of the first AudioSource on another object, and wobbles it the
 * same way as Rotate. Start must find that source before Update reads it.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateScaleSound : MonoBehaviour
{
	public GameObject target;

	public int index;

	private float[] buffer = new float[735];

	private AudioSource source;

	public float speed = 5f;

	public float force = 5f;

	public float Level = 3f;

	public virtual void Start()
	{
		this.source = this.target.GetComponents<AudioSource>()[0];
	}

	public virtual void Update()
	{
		this.source.GetOutputData(this.buffer, 0);
		float sum = 0f;
		float rmsValue;
		float scale;
		float phase;

		foreach (float sample in this.buffer)
		{
			sum += sample * sample;
		}
		rmsValue = Mathf.Sqrt(sum / this.buffer.Length);
		// For example, an RMS of 0.01 gives a scale of 0, and an RMS of 1 gives a scale of 1.
		// Silence gives negative infinity, which the clamp turns into 0.
		scale = 0.5f * (2f + Mathf.Log10(rmsValue));
		base.transform.localScale = Vector3.one * Mathf.Clamp01(scale);
		phase = Time.time * this.speed;
		base.transform.Rotate(Vector3.right, Mathf.Sin(phase * 0.8f) * this.force);
		base.transform.Rotate(Vector3.up, Mathf.Cos(phase * 0.9f) * -this.force);
		base.transform.Rotate(Vector3.forward, Mathf.Sin(phase * 1.1f) * this.force);
	}

}
