/*
 * Checks that Button3 ignores a tap in the first second and accepts a later one, and that scene3
 * then loads with bowl1 positioned.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : GameTest
{
	[Fact]
	public void TappingAButtonAfterTheFirstSecondLoadsThatSlimeScene()
	{
		Engine.Play(1);
		Engine.Tap("Button3");
		// Passing the first second makes the next Button3 tap count.
		Engine.Run(1.2f);
		Engine.Tap("Button3");
		Assert.Equal(3, GameManager.Instance.SelectionButton);
		Engine.Tap("Button1");
		Engine.Step();
		Engine.Run(2.5f);

		Assert.Equal("level 1: selection\nads: InitializeAdmobInterstitial\nButton3 does not respond\n"
			+ " Button Selected is  =  3\nButton1 does not respond\nlevel 2: scene3\n", Printed.Replace("\r", ""));
		AssertAt(0.25f, -2.06f, "bowl1");
	}
}
