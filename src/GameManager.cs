/// <summary>
/// What the levels share, kept across level loads: the active bowl or mold number, the slime picked
/// on the selection screen, and whether the freezing scene is still to come.
/// </summary>
public class GameManager
{
	public static readonly GameManager Instance = new GameManager();

	/// <summary>The active bowl or mold number, which the drag classes read; 0 between rounds.</summary>
	public int Counter1;

	/// <summary>The slime picked on the selection screen, 1 to 4.</summary>
	public int SelectionButton;

	/// <summary>Set at first, so the first pass through scene6 goes to the freezing scene.</summary>
	public bool Freez = true;
}
