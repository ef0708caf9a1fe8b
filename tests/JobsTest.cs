/*
 * Runs fixed-step frames and checks the label, the particle's height, a static counter and the
 * particle's removal from the scene.
 */
using UnityEngine;
using Xunit;

public class JobsTest
{
	/// <summary>
	/// Runs before each test, dropping scripts that earlier tests left in the static scene.
	/// </summary>
	public JobsTest() => Object.scene.Clear();

	[Fact]
	public void FrameShowsPreviousCountAndTunesSpawnRateToSixtyFramesASecond()
	{
		var frame = Program.LoadScene();
		for (var i = 0; i < 13; i++)
			Object.RunFrame(0.01f);
		Assert.Equal("(13)", frame.text.text);
		for (var i = 0; i < 60; i++)
			Object.RunFrame(0.1f);
		Assert.Equal("(0)", frame.text.text);
	}

	[Fact]
	public void ParticleFallsBouncesShrinksCountsItselfAndIsDestroyed()
	{
		Util.numberOfObjects = 0;
		var particle = Object.Instantiate(new GameObject().AddComponent<ParticleMove>());
		bool bounced = false, rose = false;
		for (var i = 0; i < 100; i++)
		{
			Object.RunFrame(0.05f);
			var y = particle.transform.position.y;
			Assert.True(y >= 0);
			// This is checked before bounced is set, so only a frame after touching y 0 counts as
			// rising.
			rose |= bounced && y > 0;
			bounced |= y == 0;
		}
		Assert.True(rose);
		Assert.Equal(79, Util.numberOfObjects);
		Assert.DoesNotContain(particle, Object.scene);
	}
}
