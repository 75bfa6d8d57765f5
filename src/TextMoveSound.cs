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
		float x2;
		float y;

		// Moves a fixed distance per frame, so the scroll rate follows the frame rate.
		x = base.transform.position.x - this.speed;
		Vector3 vector = base.transform.position;
		vector.x = x;
		base.transform.position = vector;
		// If start_xpos is not above wrapped, the reset happens every frame.
		if (base.transform.position.x < this.wrapped)
		{
			x2 = this.start_xpos;
			Vector3 vector3 = base.transform.position;
			vector3.x = x2;
			base.transform.position = vector3;
		}
		// Period is 5 units of x with amplitude 0.5. At x=0, y is 0.5; at x=2.5, y is -0.5. Any
		// previous y is overwritten.
		y = Mathf.Cos(0.2f * base.transform.position.x * 2f * Mathf.PI) * 0.5f;
		Vector3 vector5 = base.transform.position;
		vector5.y = y;
		base.transform.position = vector5;
	}


}
