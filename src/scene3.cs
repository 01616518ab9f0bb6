/*
 * Runs a three-round tween sequence. In each round one of bowls 1 to 3 comes on screen, goes
 * through shower, oil, floor, colour and beater stages, then leaves. Every stage finds its objects
 * by a base name plus the shared counter field, so counter must stay unchanged from one BowlIn to
 * the next. Steps chain through iTween oncomplete callbacks on this object. The chain pauses where
 * it attaches s3_Drag1 or enables a button, and resumes only when the matching public Rotate,
 * Button or BeaterOut method is called from outside. After the third bowl, BowlIn resets counter
 * and brings in the next button.
 */
using UnityEngine;

public class scene3 : MonoBehaviour 
{
	/// <summary>
	/// Current bowl number: 1 to 3 during a round, and 0 before the first round and after the last.
	/// Only Start and BowlIn write it.
	/// </summary>
	public int counter;
	void Start () 
	{
		counter = 0;



		// The floor and oil buttons for bowls 1 to 3 start unclickable, with both the tk2dButton
		// and its BoxCollider turned off. OilButtonTrue and FloorButtonTrue later switch on only
		// the pair for the current bowl.
		for(int i = 1; i < 4; i++)
		{
			GameObject.Find ("floorButton" + i).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("floorButton" + i).GetComponent<BoxCollider> ().enabled = false;

			
		}
		for(int i = 1; i < 4; i++)
		{
			GameObject.Find ("oilButton" + i).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("oilButton" + i).GetComponent<BoxCollider> ().enabled = false;

			


		}
		
		
		
		// Starts the first round after one second. BowlIn raises counter from 0 to 1, so bowl1
		// comes in first.
		Invoke("BowlIn", 1f);
		
	}

	//bowl comes in
	public void BowlIn()
	{
		// Calls from Start and then from each BowlOut take counter to 1, 2 and 3. The fourth call
		// reaches 4 and takes the else branch.
		counter++;

		if(counter < 4)
		{
			// Publishes the current bowl number to the GameManager singleton. The else branch
			// publishes 0 once all three bowls are done.
			GameManager.Instance.Counter1 = counter;
		// Each tween names the next step as a string callback on this object, so renaming any
		// method here silently breaks the chain. This bowl's sequence is ShowerIn, then OilIn, then
		// FloorIn, then ColourIn, then BeaterIn, then BowlOut.
		iTween.MoveTo (GameObject.Find ("bowl"+counter), iTween.Hash ("x", 0.25f, "y", -2.06f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ShowerIn", "oncompletetarget", gameObject));
		}
		else
		{
			counter = 0;
			GameManager.Instance.Counter1 = counter;

			// Step20 adds another one-second Invoke before next1, so the next button starts moving
			// two seconds after the last bowl leaves.
			Invoke ("Step20", 1f);
		}

	}
	
	public void ShowerIn ()
	{
		iTween.MoveTo (GameObject.Find ("water"+counter), iTween.Hash ("x", 3.62f, "y", -1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", gameObject));
	}
	
	public void addDrag1()
	{
		// A white tint with alpha 1 shows the arrow sprite in its own colours. The Button methods
		// hide it by setting alpha to 0.
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		// The tween chain stops here and resumes only when ShowerRotate is called from outside
		// this class.
		GameObject.Find ("water"+counter).AddComponent<s3_Drag1>();
	}
	
	public void ShowerRotate()
	{
		// Tips the water to 85 degrees. The elastic ease overshoots before settling, and
		// completion starts the pour.
		iTween.RotateTo (GameObject.Find ("water"+counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerParticlesPLay", "oncompletetarget", gameObject));
	}

	public void ShowerParticlesPLay()
	{
		
		// The two-second scale of waterLayer sets how long the pour lasts before ShowerSeedha
		// swings the water back upright.
		iTween.ScaleTo (GameObject.Find ("waterLayer"+counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ShowerSeedha", "oncompletetarget", gameObject));
	}

	public void ShowerSeedha()
	{
		GameObject.Find ("bestsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral7").GetComponent<ParticleSystem>().Play();
		// The 0.4 s delay lets the sound and spiral7 start before the water rotates back to 0
		// degrees.
		iTween.RotateTo (GameObject.Find ("water"+counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerOut", "oncompletetarget", gameObject));
	}

	public void ShowerOut()
	{
		iTween.MoveTo (GameObject.Find ("water"+counter), iTween.Hash ("x", 13f, "y", -1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilIn", "oncompletetarget", gameObject));
	}

	public void OilIn()
	{
		iTween.MoveTo (GameObject.Find ("oil"+counter), iTween.Hash ("x", -3.45f, "y", -1.72f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilButtonTrue", "oncompletetarget", gameObject));
	}
	
	public void OilButtonTrue()
	{
		// Detaching the button lets OilButtonMove slide it away on its own. It also stops later
		// moves of its former parent from carrying it along.
		GameObject.Find ("oilButton"+counter).transform.parent = null;
		GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
				GameObject.Find ("oilButton"+counter).GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("oilButton"+counter).GetComponent<BoxCollider> ().enabled = true;
	}
	
	public void OilButton()
	{
			GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 0f);
			// Turning off both the button and its collider first means the button can't be pressed
			// again during the 0.3 s wait and the slide-out.
			GameObject.Find ("oilButton"+counter).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("oilButton"+counter).GetComponent<BoxCollider> ().enabled = false;
			
		Invoke ("OilButtonMove", 0.3f);
	}
	
	public void OilButtonMove()
	{
		
		
		// Only x is given, so the button keeps its y while it slides to x -13. Its completion
		// makes the oil draggable.
		iTween.MoveTo (GameObject.Find ("oilButton"+counter), iTween.Hash ("x", -13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag2", "oncompletetarget", gameObject));
	}
	
	public void addDrag2()
	{
		GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		// As with the water, the chain waits here until OilRotate is called from outside.
		GameObject.Find ("oil"+counter).AddComponent<s3_Drag1>();
	}
	public void OilRotate()
	{
		iTween.RotateTo (GameObject.Find ("oil"+counter), iTween.Hash ("z", -65f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "OilParticlesPlay", "oncompletetarget", gameObject));
	}
	
	public void OilParticlesPlay()
	{
		GameObject.Find ("OilP"+counter).GetComponent<ParticleSystem>().Play();
	
		
		
		// oilLayer grows to half size here. FloorParticlesPlay later scales the same object up to
		// full size.
		iTween.ScaleTo (GameObject.Find ("oilLayer"+counter), iTween.Hash ("x", 0.5f, "y", 0.5f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "OilSeedha", "oncompletetarget", gameObject));
	}
	
	public void OilSeedha()
	{
		
		// The oil particles stop when the layer scale completes, so they run for the two seconds
		// of that tween.
		GameObject.Find ("OilP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("supersound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral8").GetComponent<ParticleSystem>().Play();
		
		iTween.RotateTo (GameObject.Find ("oil"+counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "OilOut", "oncompletetarget", gameObject));
	
	}
	public void OilOut()
	{
		iTween.MoveTo (GameObject.Find ("oil"+counter), iTween.Hash ("x", -13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorIn", "oncompletetarget", gameObject));
	}

	public void FloorIn()
	{
		iTween.MoveTo (GameObject.Find ("floor"+counter), iTween.Hash ("x", 3.64f, "y", -1.42f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorButtonTrue", "oncompletetarget", gameObject));
	}
	
	public void FloorButtonTrue()
	{
		// Same pattern as OilButtonTrue, using floorButton and Arrow1. Arrow1 is shared with the
		// shower step, which left it shown.
		GameObject.Find ("floorButton"+counter).transform.parent = null;
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
				GameObject.Find ("floorButton"+counter).GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("floorButton"+counter).GetComponent<BoxCollider> ().enabled = true;
	}
	
	public void FloorButton()
	{
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 0f);
			GameObject.Find ("floorButton"+counter).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("floorButton"+counter).GetComponent<BoxCollider> ().enabled = false;
		
		Invoke ("FloorButtonMove", 0.3f);
	}
	
	public void FloorButtonMove()
	{
		
		
		iTween.MoveTo (GameObject.Find ("floorButton"+counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag3", "oncompletetarget", gameObject));
	}
	
	public void addDrag3()
	{
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		// The chain waits here until FloorRotate is called from outside.
		GameObject.Find ("floor"+counter).AddComponent<s3_Drag1>();
	}
	public void FloorRotate()
	{
		iTween.RotateTo (GameObject.Find ("floor"+counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorParticlesPlay", "oncompletetarget", gameObject));
	}
	
	public void FloorParticlesPlay()
	{
		GameObject.Find ("FloorP"+counter).GetComponent<ParticleSystem>().Play();
		
		
		// Reuses oilLayer rather than a floor-specific object. It takes that object from the 0.5
		// left by OilParticlesPlay up to 1.
		iTween.ScaleTo (GameObject.Find ("oilLayer"+counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "FloorSeedha", "oncompletetarget", gameObject));
	}
	
	public void FloorSeedha()
	{
		GameObject.Find ("FloorP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("niceworksound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral9").GetComponent<ParticleSystem>().Play();
		
		iTween.RotateTo (GameObject.Find ("floor"+counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorOut", "oncompletetarget", gameObject));
		
	}
	public void FloorOut()
	{
		iTween.MoveTo (GameObject.Find ("floor"+counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourIn", "oncompletetarget", gameObject));
	}
	
	//Colour
	
	
	
	public void ColourIn()
	{
		iTween.MoveTo (GameObject.Find ("colour"+counter), iTween.Hash ("x", 3.57f, "y", -2f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourButtonTrue", "oncompletetarget", gameObject));
	}
	
	public void ColourButtonTrue()
	{
		// Same pattern as OilButtonTrue, using ColourButton and Arrow2.
		GameObject.Find ("ColourButton"+counter).transform.parent = null;
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		
				GameObject.Find ("ColourButton"+counter).GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("ColourButton"+counter).GetComponent<BoxCollider> ().enabled = true;

	}
	
	public void ColourButton()
	{
			GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 0f);
			GameObject.Find ("ColourButton"+counter).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("ColourButton"+counter).GetComponent<BoxCollider> ().enabled = false;
		
		Invoke ("ColourButtonMove", 0.3f);
	}
	
	public void ColourButtonMove()
	{
		
		iTween.MoveTo (GameObject.Find ("ColourButton"+counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag5", "oncompletetarget", gameObject));
	}
	
	public void addDrag5()
	{
		GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		// The chain waits here until ColourRotate is called from outside.
		GameObject.Find ("colour"+counter).AddComponent<s3_Drag1>();
	}
	public void ColourRotate()
	{
		iTween.RotateTo (GameObject.Find ("colour"+counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourParticlesPlay", "oncompletetarget", gameObject));
	}
	
	public void ColourParticlesPlay()
	{
		GameObject.Find ("ColourP"+counter).GetComponent<ParticleSystem>().Play();
		
		
		iTween.ScaleTo (GameObject.Find ("CLayer"+counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ColourSeedha", "oncompletetarget", gameObject));
	}
	
	public void ColourSeedha()
	{
		GameObject.Find ("ColourP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("bestsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral11").GetComponent<ParticleSystem>().Play();
		// Shows AnLayer at full alpha, so the coloured result stays visible after the colour
		// object moves out.
		GameObject.Find ("AnLayer"+counter).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo (GameObject.Find ("colour"+counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourOut", "oncompletetarget", gameObject));
		
	}
	public void ColourOut()
	{
		iTween.MoveTo (GameObject.Find ("colour"+counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BeaterIn", "oncompletetarget", gameObject));
	}
	
	//beater
	
	public void BeaterIn()
	{
		// The beater has no counter suffix, so one Beater object serves all three bowls. BeaterOut
		// returns it to x 13 before the next bowl calls it back in.
		iTween.MoveTo (GameObject.Find ("Beater"), iTween.Hash ("x", 0.238f, "y", -0.674f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag4", "oncompletetarget", gameObject));
	}
	
	public void addDrag4()
	{
		GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color =  new Color(1f, 1f, 1f, 1f);
		// The chain waits here until BeaterOut is called from outside.
		GameObject.Find ("Beater").AddComponent<s3_Drag1>();
	}
	
	public void BeaterOut()
	{
		GameObject.Find ("bestsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral12").GetComponent<ParticleSystem>().Play();
		// Completion leads to BowlOut and from there to the next BowlIn.
		iTween.MoveTo (GameObject.Find ("Beater"), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlOut", "oncompletetarget", gameObject));
	}
	
	public void BowlOut()
	{
		// Only y changes, dropping the bowl to -6. This must run before counter changes, because
		// it finds the bowl by the current counter and its completion calls BowlIn, which
		// increments it.
		iTween.MoveTo (GameObject.Find ("bowl"+counter) , iTween.Hash ("y", -6f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlIn", "oncompletetarget", gameObject));
	}




	public void Step20()
	{
		Debug.Log (" Next Button Comes in the Scene 3 .... Clear Glue Slime ");
		Invoke ("next1", 1f);
	}
	
	public void next1()
	{
		particles ();

		// easeOutBounce makes the next button bounce into place at (4, -2.25).
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 4f, "y", -2.25f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", gameObject));
	}
	
	void particles()
	{
		GameObject.Find ("nicesound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral13").GetComponent<ParticleSystem>().Play();
	}
	
	void play()
	{
		Application.LoadLevel(8);
	}
	
	
	void Update()
	{
		// Setting the orientation every frame keeps the screen locked to landscape-left.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
