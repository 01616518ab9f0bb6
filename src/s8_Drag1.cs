using UnityEngine;

/// <summary>
/// Each shape goes onto its outline, shapeNa, and stays there; once all five are placed, the bar
/// goes out.
/// </summary>
public class s8_Drag1 : Drag
{
	private bool placed;

	protected override GameObject Target()
	{
		return GameObject.Find(gameObject.name + "a");
	}

	protected override void Placed()
	{
		transform.position = Target().transform.position;
		placed = true;
		Destroy(this);
		// A placed shape's drag is gone after this frame, or marked placed until then.
		for (int i = 1; i < 6; i++)
		{
			s8_Drag1 drag = GameObject.Find("shape" + i).GetComponent<s8_Drag1>();
			if (drag != null && !drag.placed)
			{
				return;
			}
		}
		GameObject.Find("scene8").SendMessage("BarOut");
	}
}
