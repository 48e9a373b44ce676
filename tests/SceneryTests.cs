/*
 * Covers background behaviour: Bou's eyes blinking on the Language scene from the first frame, and
 * the sky texture scrolling in scene 5.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SceneryTests : GameTest
{
	[Fact]
	public void BousOpenEyesHideBrieflyEveryTwoToFourSecondsFromTheFirstFrame()
	{
		host.Start();
		Assert.Equal("Language", Engine.SceneName);
		Assert.Null(Shown("SolGoz"));
		Assert.Null(Shown("SagGoz"));
		float start = Time.time;
		List<float> closed = new List<float>(), opened = new List<float>();
		bool wasOpen = false;
		// Over 1000 frames both eyes must always be shown or hidden together, and each change is
		// timed.
		for (int i = 0; i < 1000; i++)
		{
			Engine.Step();
			bool open = Shown("SolGoz") != null;
			Assert.Equal(open, Shown("SagGoz") != null);
			if (open != wasOpen) (open ? opened : closed).Add(Time.time);
			wasOpen = open;
		}
		Assert.True(closed.Count >= 4);
		// The eyes start hidden, so opened holds one more entry than closed: opened[i + 1] is the
		// reopening after closing i, and each closed span must last 0.1 to 0.32 seconds.
		for (int i = 0; i < closed.Count; i++) Assert.InRange(opened[i + 1] - closed[i], 0.1f, 0.32f);
		Assert.InRange(opened[0] - start, 0.1f, 0.32f);
		for (int i = 1; i < closed.Count; i++) Assert.InRange(closed[i] - closed[i - 1], 1.99f, 4.03f);
	}

	[Fact]
	public void TheSkyScrollsWithTime()
	{
		Engine.LoadScene(5);
		Run("wait 2");
		Vector2 offset = Shown("Gokyuzu").GetComponent<Renderer>().material.mainTextureOffset;
		// The sky's texture offset is expected to equal the elapsed time times 0.5 on both axes,
		// to 4 decimal places.
		Assert.Equal(Time.time * 0.5f, offset.x, 4);
		Assert.Equal(Time.time * 0.5f, offset.y, 4);
	}
}
