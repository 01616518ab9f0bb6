/// <summary>
/// Bowl drag for scene2. Like scene1, it keeps the base OilArrow.
/// </summary>
public class s2_Drag1 : BowlDrag
{
	protected override string Scene
	{
		get { return "scene2"; }
	}
}
