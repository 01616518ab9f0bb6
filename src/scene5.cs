/*
 * Runs a single-pass sequence. After a second the Lid becomes pressable with Arrow1 as a hint, and
 * pressing it opens the lid. Then bowl1 slides in and gets s5_Drag1. LidRotate2, which nothing
 * here calls, closes the lid and leads to Step20, which clears a shared flag and brings in the
 * next button.
 */
using UnityEngine;

public class scene5 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// The lid cannot be pressed for the first second, until LidTrue enables it.
		GameObject.Find("Lid").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Lid").GetComponent<BoxCollider>().enabled = false;

		Invoke("LidTrue",1);
	}

	//   -----------------------  LidTrue   ----------------------
	
	public void LidTrue()
	{
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("Lid").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Lid").GetComponent<BoxCollider>().enabled = true;
		
	}
	
	//   -----------------------  LidButton   ----------------------
	
	public void LidButton()
	{
		
		// Hides the hint and locks the lid so repeated presses do nothing, plays Hit1, and opens
		// the lid 0.3 s later.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("Lid").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Lid").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
		Invoke("LidRotate1",0.3f);
		
	}
	
	//   -----------------------  LidRotate1   ----------------------
	
	public void LidRotate1()
	{
		// Turns the lid to -80 degrees about y over 1.5 s; BowlIn follows.
		iTween.RotateTo(GameObject.Find("Lid"),iTween.Hash("y",-80f,"time",1.5f,"delay",0.1f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","BowlIn","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  BowlIn   ----------------------
	
	public void BowlIn()
	{
		
		// bowl1 arrives at (0, -2.2), then addDrag1 shows Arrow2 and attaches s5_Drag1.
		iTween.MoveTo(GameObject.Find("bowl1"),iTween.Hash("x",0f,"y",-2.2f,"time",1.25f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", gameObject)); 
	}
	
	
	//   -----------------------  addDrag1   ----------------------
	
	public void addDrag1()
	{
		
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("bowl1").AddComponent<s5_Drag1>();
	}
	
	//   -----------------------  LidRotate2   ----------------------
	
	public void LidRotate2()
	{
		
		GameObject.Find("bestsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral11").GetComponent<ParticleSystem>().Play();
		// After bestsound and spiral11, turns the lid back to 0 about y and then runs Step20.
		iTween.RotateTo(GameObject.Find("Lid"),iTween.Hash("y",0f,"time",1.5f,"delay",0.1f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","Step20","oncompletetarget",gameObject));
		
		
	}

	//   -----------------------  Step20   ----------------------
	
	public void Step20()
	{
		Debug.Log(" Next Button Comes in the Scene 5 ...  Freezing  Slime ");
		// Clears GameManager.Instance.Freez; scene6.play reads this flag to choose between build
		// indexes 7 and 9.
		GameManager.Instance.Freez = false;
		Invoke("next1",1);
	}

	public void next1()
	{
		particles();
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x",4f, "y",-2.25f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", gameObject));
				
	}

	void particles()
	{
		GameObject.Find("nicesound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral10").GetComponent<ParticleSystem>().Play();
	}
	
	//   -----------------------  play   ----------------------
	
	void play()
	{
		// Loads the scene at build index 9.
		Application.LoadLevel(9);
	}

	void Update()
	{
		Screen.orientation = ScreenOrientation.Landscape;
	}
}
