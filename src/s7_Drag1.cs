using UnityEngine;

/// <summary>The bowl, to pour, and then Khaali1, to send the mold away, go onto the current mold.</summary>
public class s7_Drag1 : Drag
{
	protected override GameObject Target()
	{
		return GameObject.Find("mold" + GameManager.Instance.Counter1);
	}

	protected override void Placed()
	{
		if (gameObject.name == "bowl")
		{
			Done("Arrow1", "scene7", "BowlRotate");
		}
		else
		{
			Done("Arrow2", "scene7", "MoldOut");
		}
	}
}
