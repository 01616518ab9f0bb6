public class s4_Drag1 : BowlDrag
{
	protected override string Scene
	{
		get { return "scene4"; }
	}

	/// <summary>
	/// This is the same Arrow4 override as s3_Drag1 for the oil step.
	/// </summary>
	protected override string OilArrow
	{
		get { return "Arrow4"; }
	}
}
