using UnityEngine;

/// <summary>
/// The drag rule of s1_Drag1 to s8_Drag1. A scene adds one to an item when the player may drag it:
/// the item follows the pointer, keeping its z, and a drop within 1 unit of Target() calls
/// Placed(); a drop anywhere else puts it back where it was picked up, still draggable.
/// </summary>
public abstract class Drag : MonoBehaviour
{
	private Vector3 pickedUp;

	protected abstract GameObject Target();

	protected abstract void Placed();

	/// <summary>
	/// Hides the hint arrow that the scene's addDrag step showed, removes this component, since each
	/// pass adds a fresh one, and calls the scene's next step.
	/// </summary>
	protected void Done(string arrow, string scene, string step)
	{
		GameObject.Find(arrow).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		Destroy(this);
		GameObject.Find(scene).SendMessage(step);
	}

	private void OnMouseDown()
	{
		pickedUp = transform.position;
	}

	private void OnMouseDrag()
	{
		Vector3 pointer = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		transform.position = new Vector3(pointer.x, pointer.y, transform.position.z);
	}

	private void OnMouseUp()
	{
		if (Vector3.Distance(transform.position, Target().transform.position) <= 1f)
		{
			Placed();
		}
		else
		{
			transform.position = pickedUp;
		}
	}
}
