/// <summary>
/// Bowl drag for scene1. It keeps the base OilArrow, unlike scene3 and scene4.
/// </summary>
public class s1_Drag1 : BowlDrag
{
	protected override string Scene
	{
		get { return "scene1"; }
	}
}
