using UnityEngine;

/// <summary>Each bowl goes onto its slime bowl; the beater goes onto the combined layer.</summary>
public class s6_Drag1 : Drag
{
	protected override GameObject Target()
	{
		return GameObject.Find(gameObject.name == "Beater" ? "AnLayer" : "slimBowl" + GameManager.Instance.Counter1);
	}

	protected override void Placed()
	{
		if (gameObject.name == "Beater")
		{
			Done("Arrow3", "scene6", "BeaterOut");
		}
		else
		{
			Done("Arrow1", "scene6", "BowlRotate");
		}
	}
}
