using UnityEngine;

/// <summary>
/// The drag of the four bowl scenes: each tool goes onto "bowl" + GameManager.Instance.Counter1,
/// and its name picks the scene's next step.
/// </summary>
public abstract class BowlDrag : Drag
{
	protected abstract string Scene { get; }

	/// <summary>The arrow that the oil step shows.</summary>
	protected virtual string OilArrow
	{
		get { return "Arrow1"; }
	}

	protected override GameObject Target()
	{
		return GameObject.Find("bowl" + GameManager.Instance.Counter1);
	}

	protected override void Placed()
	{
		string item = gameObject.name;
		if (item.StartsWith("water"))
		{
			Done("Arrow1", Scene, "ShowerRotate");
		}
		else if (item.StartsWith("oil"))
		{
			Done(OilArrow, Scene, "OilRotate");
		}
		else if (item.StartsWith("floor"))
		{
			Done("Arrow1", Scene, "FloorRotate");
		}
		else if (item.StartsWith("colour"))
		{
			Done("Arrow2", Scene, "ColourRotate");
		}
		else
		{
			Done("Arrow3", Scene, "BeaterOut");
		}
	}
}
