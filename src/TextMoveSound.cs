/*
 * Scrolls the object left by a fixed step each frame. Once it passes a limit it jumps back to a
 * start x, and its y always follows a cosine of its x.
 */
using System;
using UnityEngine;

[Serializable]
public class TextMoveSound : MonoBehaviour
{
	public float speed = 0.05f;

	public float start_xpos = 5f;

	public float wrapped = -20f;


	public virtual void Start()
	{

	}

	public virtual void Update()
	{
		float x;
		float startX;
		float y;

		x = base.transform.position.x - this.speed;
		Vector3 position = base.transform.position;
		position.x = x;
		base.transform.position = position;
		if (base.transform.position.x < this.wrapped)
		{
			startX = this.start_xpos;
			Vector3 startPosition = base.transform.position;
			startPosition.x = startX;
			base.transform.position = startPosition;
		}
		// The wave period is 5 units of x: at x=0, y is 0.5, and at x=2.5, y is -0.5.
		y = Mathf.Cos(0.2f * base.transform.position.x * 2f * Mathf.PI) * 0.5f;
		Vector3 wavePosition = base.transform.position;
		wavePosition.y = y;
		base.transform.position = wavePosition;
	}


}
