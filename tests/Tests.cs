/*
 * Unit tests that add the Rotate, RotateScaleSound and TextMoveSound components to bare game
 * objects, call their Start and Update directly, and check the transform each leaves behind.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void RotateTurnsAboutUpAtTimeZero()
	{
		// Time is pinned at zero so the expected angle depends only on force.
		Time.time = 0f;
		Rotate rotate = new GameObject().AddComponent<Rotate>();
		rotate.Update();
		Assert.Equal(new Vector3(0f, -rotate.force, 0f), rotate.transform.eulerAngles);
	}

	[Theory]
	[InlineData(0f, 0f)]
	[InlineData(0.1f, 0.5f)]
	[InlineData(1f, 1f)]
	public void RotateScaleSoundScalesByLevel(float level, float scale)
	{
		RotateScaleSound script = new GameObject().AddComponent<RotateScaleSound>();
		script.gameObject.AddComponent<AudioSource>().samples = new[] { level };
		script.target = script.gameObject;
		// Start runs before Update, in the order Unity would call them.
		script.Start();
		script.Update();
		Assert.Equal(scale, script.transform.localScale.x, 3);
	}

	[Fact]
	public void TextMoveSoundMovesLeftOnACosineAndWraps()
	{
		TextMoveSound text = new GameObject().AddComponent<TextMoveSound>();
		text.transform.position = new Vector3(1f + text.speed, 0f, 0f);
		text.Update();
		// y = 0.5 cos(0.4 pi x) at x = 1
		Assert.Equal(1f, text.transform.position.x, 4);
		// cos(0.4 pi) is about 0.309, and halving it gives 0.1545.
		Assert.Equal(0.1545f, text.transform.position.y, 4);
		// Placing the text at wrapped should send it back to start_xpos on the next Update.
		text.transform.position = new Vector3(text.wrapped, 0f, 0f);
		text.Update();
		Assert.Equal(text.start_xpos, text.transform.position.x);
	}
}
