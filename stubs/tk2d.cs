// Stand-in for 2D Toolkit: the sprite's colour, the sprite animator, and the button with what a
// scene file would set on it.
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = new Color(1f, 1f, 1f, 1f);
}

public class tk2dSpriteAnimator : Component
{
	public bool Playing { get; private set; }

	public void Play()
	{
		Playing = true;
	}

	public void Stop()
	{
		Playing = false;
	}
}

/// <summary>A tap sends messageName, with messageArgument where one is set, to targetObject.</summary>
public class tk2dButton : Behaviour
{
	public GameObject targetObject;
	public string messageName;
	public object messageArgument;
}
