using UnityEngine;
using Xunit;

public class LaterSceneTests : GameTest
{
	private void PlayMixing()
	{
		Engine.Play(8);
		for (int bowl = 1; bowl < 4; bowl++)
		{
			Engine.Run(8);
			// Each bowl waits at -3.4, -2.2 until it is dragged to the centre.
			AssertAt(-3.4f, -2.2f, "bowl" + bowl);
			Engine.Drag("bowl" + bowl, 0f, 0f);
			Engine.Run(1);
			Assert.True(GameObject.Find("AnLayer" + bowl).GetComponent<tk2dSpriteAnimator>().Playing);
		}
		Engine.Run(8);
		Engine.Drag("Beater", 0f, 0f);
		Engine.Run(3);
	}

	[Fact]
	public void MixingGoesToFreezingOnlyTheFirstTime()
	{
		// With Freez set, the first mixing goes to scene5, which clears it. The second mixing then
		// goes to scene7.
		GameManager.Instance.Freez = true;
		PlayMixing();

		Assert.Equal(0f, Of("slim3").localScale.x);
		Assert.Equal(0.7f, Of("slimBowl3").localScale.x);
		Assert.Equal(1f, Alpha("AnLayer"));
		Assert.Contains(" Next Button Comes in the Scene 6 .... Mixing Slim of Different Colours \nads: ShowUnityAd\n", Printed.Replace("\r", ""));
		TapNext("level 7: scene5");
		Assert.False(GameManager.Instance.Freez);

		PlayMixing();
		TapNext("level 9: scene7");
	}

	[Fact]
	public void FreezingOpensTheLidTakesTheBowlAndClosesIt()
	{
		GameManager.Instance.Freez = true;
		Engine.Play(7);
		Engine.Tap("Lid");
		// The first tap comes too early and is ignored. The tap after 1.2 s opens the lid.
		Engine.Run(1.2f);
		Engine.Tap("Lid");
		Engine.Run(4);
		Assert.Equal(-80f, Of("Lid").eulerAngles.y);
		AssertAt(0f, -2.2f, "bowl1");

		// A drop away from the centre leaves bowl1 where it was.
		Engine.Drag("bowl1", 8f, 3f);
		AssertAt(0f, -2.2f, "bowl1");
		Engine.Drag("bowl1", 0f, 0f);
		Engine.Run(2);
		Assert.Equal(0f, Of("Lid").eulerAngles.y);
		Assert.False(GameManager.Instance.Freez);
		Assert.Contains("Lid does not respond", Printed);
		TapNext("level 9: scene7");
	}

	[Fact]
	public void MoldsAreFilledAndSentAwayInTurn()
	{
		Engine.Play(9);
		for (int mold = 1; mold < 6; mold++)
		{
			Engine.Run(3);
			Animator filling = GameObject.Find("small" + mold).GetComponent<Animator>();
			Assert.False(filling.enabled);
			Engine.Drag("bowl", 0f, -1.6f);
			Engine.Run(7);
			Assert.True(filling.enabled);
			AssertAt(3.35f, -2.128f, "bowl");
			// Khaali1 sends the filled mold to x = -12, together with its shape and small.
			Engine.Drag("Khaali1", 0f, -1.6f);
			Engine.Run(2);
			AssertAt(-12f, -1.6f, "mold" + mold);
			Assert.Equal(-12f, Of("shape" + mold).position.x, 3);
			Assert.Equal(-12f, Of("small" + mold).position.x, 3);
		}
		// After five molds, slim has shrunk to half scale.
		Assert.Equal(0.5f, Of("slim").localScale.x, 3);
		Engine.Run(2);
		AssertAt(12f, -2.128f, "bowl");
		TapNext("level 10: scene8");
	}

	[Fact]
	public void ShapesPlacedBringTheEndButtonsWhichRespondOnceLanded()
	{
		Engine.Play(10);
		Engine.Run(1.2f);
		// A far drop leaves shape1 at 0, 0. Drops near the centre also land there.
		Engine.Drag("shape1", 8f, 3f);
		AssertAt(0f, 0f, "shape1");
		for (int shape = 1; shape < 5; shape++)
		{
			Engine.Drag("shape" + shape, 0.5f, 0.5f);
			AssertAt(0f, 0f, "shape" + shape);
		}
		Engine.Run(2);
		AssertAt(0f, 0f, "bar");

		Engine.Drag("shape5", 0.5f, 0.5f);
		Engine.Run(4);
		Assert.True(GameObject.Find("shape1a").GetComponent<Animator>().enabled);
		Assert.Contains("ads: ShowChartboost", Printed);
		// replay is tapped before the buttons have landed, so it does not respond.
		Engine.Tap("replay");
		Assert.Contains("replay does not respond", Printed);

		Engine.Run(2);
		Engine.Tap("rateUs");
		Assert.Contains("ads: RateUs", Printed);
		Engine.Tap("home");
		Engine.Step();
		Assert.Contains("level 0: home screen (not part of this code)", Printed);
	}
}
