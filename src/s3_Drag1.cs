public class s3_Drag1 : BowlDrag
{
	protected override string Scene
	{
		get { return "scene3"; }
	}

	/// <summary>
	/// Scene3 shows Arrow4 for its oil step, as scene4 does.
	/// </summary>
	protected override string OilArrow
	{
		get { return "Arrow4"; }
	}
}
