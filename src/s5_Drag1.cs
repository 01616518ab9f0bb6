using UnityEngine;

/// <summary>The bowl goes onto the open lid, which then closes.</summary>
public class s5_Drag1 : Drag
{
	protected override GameObject Target()
	{
		return GameObject.Find("Lid");
	}

	protected override void Placed()
	{
		Done("Arrow2", "scene5", "LidRotate2");
	}
}
