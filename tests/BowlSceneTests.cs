using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class BowlSceneTests : GameTest
{
	/// <summary>
	/// Plays all three bowls of a slime scene: a step that ends in "Button" is tapped, any other is
	/// the tool dragged onto the bowl; the beater comes last. Each of the particles named in
	/// everyBowl, which the scene plays once a step is done, must have played once a bowl.
	/// </summary>
	private void PlayBowls(int scene, string steps, string everyBowl)
	{
		GameManager.Instance.SelectionButton = scene;
		Engine.Play(2);
		for (int bowl = 1; bowl < 4; bowl++)
		{
			foreach (string step in (steps + " Beater").Split(' '))
			{
				Engine.Run(8);
				// Only the beater has one shared name. Every other tool carries the bowl number,
				// for example water2.
				string name = step == "Beater" ? step : step + bowl;
				if (step.EndsWith("Button"))
				{
					Engine.Tap(name);
				}
				else
				{
					// 0.25, -2.06 is where bowl1 sits when a scene loads. A drop far from it sends
					// the tool back.
					Engine.Drag(name, 0.25f, -2.06f);
				}
			}
		}
		Assert.DoesNotContain("does not respond", Printed);
		foreach (string particles in everyBowl.Split(' '))
		{
			// The multiline anchors with an optional \r give an exact count on either line ending,
			// so spiral1 never counts spiral11.
			Assert.Equal(3, Regex.Matches(Printed, "^particles " + particles + "\r?$", RegexOptions.Multiline).Count);
		}
		// Arrows 1 to 4 must be gone or fully transparent after the last bowl.
		for (int i = 1; i < 5; i++)
		{
			Assert.True(GameObject.Find("Arrow" + i) == null || Alpha("Arrow" + i) == 0f, "Arrow" + i + " still shown");
		}
		TapNext("level 8: scene6");
	}

	[Fact]
	public void FloorSlimeRunsThreeBowlsToMixing()
	{
		PlayBowls(1, "WaterButton water oilButton oil floorButton floor ColourButton colour", "spiral1 spiral2 spiral3 spiral5 spiral6");

		Assert.Contains(" Next Button Comes in the Scene 1 .... Floor Slime ", Printed);
	}

	[Fact]
	public void CoconutSlimeRunsThreeBowlsToMixing()
	{
		PlayBowls(2, "WaterButton water floor ColourButton colour", "spiral5 Hit4 spiral11 spiral12");

		Assert.Contains(" Next Button Comes in the Scene 2 .... Coconut Slime ", Printed);
	}

	[Fact]
	public void ClearGlueSlimeStartsEachBowlWithWater()
	{
		PlayBowls(3, "water oilButton oil floorButton floor ColourButton colour", "spiral7 spiral8 spiral9 spiral11 spiral12");

		Assert.Contains(" Next Button Comes in the Scene 3 .... Clear Glue Slime ", Printed);
		// In scene3, water comes first, so spiral7 is printed before the oil particles.
		Assert.True(Printed.IndexOf("particles spiral7") < Printed.IndexOf("particles OilP1"));
	}

	[Fact]
	public void DetergentSlimeRunsThreeBowlsToMixing()
	{
		PlayBowls(4, "WaterButton water oilButton oil floorButton floor ColourButton colour", "spiral1 spiral3 Hit5");

		Assert.Contains(" Next Button Comes in the Scene 4 .... Detergent Slime ", Printed);
	}

	[Fact]
	public void ADropAwayFromTheBowlPutsTheToolBackAndTheChainWaits()
	{
		GameManager.Instance.SelectionButton = 1;
		Engine.Play(2);
		Engine.Run(4);
		Engine.Tap("WaterButton1");
		Engine.Run(2);

		// 8, 3 is away from the bowl. water1 returns to 3.62, -1.37, and the arrow stays shown.
		Engine.Drag("water1", 8f, 3f);
		Engine.Run(3);
		AssertAt(3.62f, -1.37f, "water1");
		Assert.Equal(1f, Alpha("Arrow1"));
		Assert.DoesNotContain("particles WaterP1", Printed);

		Engine.Drag("water1", 0.25f, -2.06f);
		Assert.Equal(0f, Alpha("Arrow1"));
		Engine.Run(1);
		Assert.Contains("particles WaterP1", Printed);
		Assert.Equal(85f, Of("water1").eulerAngles.z, 3);
	}
}
