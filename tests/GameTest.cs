using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one shared world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Captures what the game prints, and reads the objects of the loaded level.</summary>
public abstract class GameTest
{
	private readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(output);
	}

	protected string Printed
	{
		get { return output.ToString(); }
	}

	protected static Transform Of(string name)
	{
		return GameObject.Find(name).transform;
	}

	protected static float Alpha(string name)
	{
		return GameObject.Find(name).GetComponent<tk2dSprite>().color.a;
	}

	protected static void AssertAt(float x, float y, string name)
	{
		Assert.Equal(x, Of(name).position.x, 3);
		Assert.Equal(y, Of(name).position.y, 3);
	}

	/// <summary>Taps next once it has come in, and runs the frame that loads the level.</summary>
	protected void TapNext(string level)
	{
		Engine.Run(6);
		AssertAt(4f, -2.25f, "next");
		Engine.Tap("next");
		Engine.Step();
		Assert.EndsWith(level + Environment.NewLine, Printed);
	}
}
