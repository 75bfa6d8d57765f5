// The start: does the engine's part for the three scripts and prints what they did.
using System;
using System.Globalization;
using UnityEngine;

public static class Example
{
	// Arguments: the number of frames and the sound level.
	public static void Main(string[] args)
	{
		int frames = int.Parse(args[0]);
		float level = float.Parse(args[1], CultureInfo.InvariantCulture);
		Rotate rotate = new GameObject().AddComponent<Rotate>();
		RotateScaleSound scale = new GameObject().AddComponent<RotateScaleSound>();
		scale.gameObject.AddComponent<AudioSource>().samples = new[] { level };
		scale.target = scale.gameObject;
		TextMoveSound text = new GameObject().AddComponent<TextMoveSound>();
		text.transform.position = new Vector3(text.start_xpos, 0f, 0f);
		// As the engine does, Start and Update are found by name at run time.
		dynamic[] scripts = { rotate, scale, text };
		foreach (dynamic script in scripts)
		{
			script.Start();
		}
		for (int frame = 0; frame < frames; frame++)
		{
			Time.time = frame / 60f;
			foreach (dynamic script in scripts)
			{
				script.Update();
			}
		}
		Console.WriteLine("Rotate: " + rotate.transform.eulerAngles);
		Console.WriteLine("RotateScaleSound: " + scale.transform.localScale);
		Console.WriteLine("TextMoveSound: " + text.transform.position);
	}
}
