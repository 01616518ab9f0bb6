/*
 * Drives a three-round animation sequence. Each round brings bowl N in, then walks four
 * ingredients (water, oil, floor, colour) through the same pattern. Each ingredient slides in, a
 * button is enabled with an arrow hint, and once pressed the button slides off. The ingredient
 * then gets s4_Drag1, tilts, pours particles while a layer grows, tilts back and leaves. After
 * colour, the beater gets the drag step. Every stage starts from an iTween oncomplete callback or
 * an Invoke that names the next method on this object, so those strings must match method names
 * exactly. The shared counter picks which numbered objects each step finds and is mirrored into
 * GameManager.Instance.Counter1. The button handlers, the Rotate methods and BeaterOut are not
 * called from the chain inside this class, and after round three the next button comes in.
 */
using UnityEngine;

public class scene4 : MonoBehaviour
{
	/// <summary>
	/// Current round: 1 to 3 while a round runs, 0 before the first and after the last. It is
	/// appended to names such as "bowl" and "water" to pick that round's objects.
	/// </summary>
	public int counter;

	// Use this for initialization
	void Start()
	{

		// Reset so that the first BowlIn call raises it to 1.
		counter = 0;
		// Runs for i = 1, 2, 3 and turns off the tk2dButton and collider on each numbered oil
		// button, so none can be pressed before OilButtonTrue enables that round's one.
		for(int i = 1; i < 4; i++)
		{
			GameObject.Find("oilButton"+i).GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("oilButton"+i).GetComponent<BoxCollider>().enabled = false;

		}

		// Starts the chain one second after the scene begins.
		Invoke("BowlIn",1);
	}

	//   -----------------------  BowlIn   ----------------------

	public void BowlIn()
	{


		// Each call advances the round. Across the first three calls counter goes 0→1→2→3, and the
		// fourth call, reached from BowlOut after round three, gives 4 and takes the else branch.
		counter ++;
		if(counter <4)
		{
			GameManager.Instance.Counter1 = counter;
			// Slides bowl N to (0.25, -2.06) over one second; ShowerIn runs on this object when
			// the move ends.
			iTween.MoveTo(GameObject.Find("bowl"+counter),iTween.Hash("x",0.25f,"y",-2.06f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "ShowerIn", "oncompletetarget", gameObject)); 

		}

		else{
			// Resets both the local and the shared counter to 0 and, a second later, moves on to
			// Step20 instead of another round.
			counter = 0;
			GameManager.Instance.Counter1 = counter;
			Invoke("Step20",1);
		}

	}

	//   -----------------------  ShowerIn   ----------------------

	public void ShowerIn()
	{
		// Brings water N to (3.62, -1.37), then WaterButtonTrue activates that round's button.
		iTween.MoveTo(GameObject.Find("water"+counter),iTween.Hash("x",3.62f,"y",-1.37f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "WaterButtonTrue", "oncompletetarget", gameObject)); 

	}

	//   -----------------------  WaterButtonTrue   ----------------------

	public void WaterButtonTrue()
	{
		// Detaching the button from its parent means later moves of that parent no longer carry
		// it, and WaterButtonMove can slide it on its own.
		GameObject.Find("WaterButton"+counter).transform.parent = null;
		// Full alpha shows Arrow1 as a hint; WaterButton sets alpha 0 to hide it again.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("WaterButton"+counter).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("WaterButton"+counter).GetComponent<BoxCollider>().enabled = true;

	}
	
//   -----------------------  WaterButton   ----------------------

	public void WaterButton()
	{
		
		// Hides the hint and disables button and collider at once, so a second press cannot
		// restart the step, then waits 0.3 s before sliding the button away.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("WaterButton"+counter).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("WaterButton"+counter).GetComponent<BoxCollider>().enabled = false;
		Invoke("WaterButtonMove",0.3f);

	}
	
	//   -----------------------  WaterButtonMove   ----------------------
	
	public void WaterButtonMove()
	{
		// Only x is given, so the button slides horizontally to x = 13; addDrag1 follows.
		iTween.MoveTo(GameObject.Find("WaterButton"+counter),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", gameObject)); 
	}
	
	
	//   -----------------------  addDrag1   ----------------------
	
	public void addDrag1()
	{
		
		// Shows Arrow1 again and adds s4_Drag1 to this round's water object.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("water"+counter).AddComponent<s4_Drag1>();
	}
	
	
	//   -----------------------  ShowerRotate   ----------------------
	
	public void ShowerRotate()
	{
		
		// Tilts water N to 85 degrees about z after a 0.1 s delay with an elastic ease, then
		// starts the pour.
		iTween.RotateTo(GameObject.Find("water"+counter),iTween.Hash("z",85f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","ShowerParticlesPLay","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  ShowerParticlesPLay   ----------------------
	
	public void ShowerParticlesPLay()
	{
		
		// DetergentP N plays while waterLayer N scales to (1, 1) over two seconds. ShowerSeedha
		// runs when the scale ends, so the particles last exactly as long as the layer grows.
		GameObject.Find("DetergentP"+counter).GetComponent<ParticleSystem>().Play();
		iTween.ScaleTo(GameObject.Find("waterLayer"+counter), iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","ShowerSeedha","oncompletetarget",gameObject));
		
	}
	
	//   -----------------------  ShowerSeedha   ----------------------
	
	public void ShowerSeedha()
	{
		// Stops the pour, plays bestsound and spiral1, and levels water N after a 0.4 s delay
		// before ShowerOut sends it off.
		GameObject.Find("DetergentP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bestsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral1").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("water"+counter),iTween.Hash("z",0f,"time",0.7f,"delay",0.4f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","ShowerOut","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  ShowerOut   ----------------------
	
	public void ShowerOut()
	{
		// Moves water N off to x = 13 and chains straight into the oil stage of the same round.
		iTween.MoveTo(GameObject.Find("water"+counter),iTween.Hash("x",13f,"y",-1.37f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilIn", "oncompletetarget", gameObject)); 
		
	}
	
	//   -----------------------  OilIn   ----------------------
	
	public void OilIn()
	{
		// Same pattern as the water stage, with oil N arriving at (-3.45, -1.72) and Arrow4 as the
		// hint.
		iTween.MoveTo(GameObject.Find("oil"+counter),iTween.Hash("x",-3.45f,"y",-1.72f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilButtonTrue", "oncompletetarget", gameObject)); 
		
	}
	
	//   -----------------------  OilButtonTrue   ----------------------
	
	public void OilButtonTrue()
	{
		// Unparents oilButton N; Start disabled all three oil buttons, and only this round's one
		// is enabled here.
		GameObject.Find("oilButton"+counter).transform.parent = null;
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("oilButton"+counter).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("oilButton"+counter).GetComponent<BoxCollider>().enabled = true;
		
	}
	
	//   -----------------------  OilButton   ----------------------
	
	public void OilButton()
	{
		
		// Hides Arrow4 and locks the oil button before the 0.3 s delay, as WaterButton does.
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("oilButton"+counter).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("oilButton"+counter).GetComponent<BoxCollider>().enabled = false;
		Invoke("OilButtonMove",0.3f);
		
	}
	
	//   -----------------------  OilButtonMove   ----------------------
	
	public void OilButtonMove()
	{
		// The oil button leaves to the left (x = -13), opposite to the other buttons.
		iTween.MoveTo(GameObject.Find("oilButton"+counter),iTween.Hash("x",-13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag2", "oncompletetarget", gameObject)); 
	}
	
	
	//   -----------------------  addDrag2   ----------------------
	
	public void addDrag2()
	{
		
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("oil"+counter).AddComponent<s4_Drag1>();
	}
	
	//   -----------------------  OilRotate   ----------------------
	
	public void OilRotate()
	{
		
		// Oil tilts to -65 degrees, the other way from the water's 85, before OilParticlesPlay.
		iTween.RotateTo(GameObject.Find("oil"+counter),iTween.Hash("z",-65f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","OilParticlesPlay","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  OilParticlesPlay   ----------------------
	
	public void OilParticlesPlay()
	{
		
		// OilP N plays while oilLayer N scales up over two seconds; OilSeedha ends the pour.
		GameObject.Find("OilP"+counter).GetComponent<ParticleSystem>().Play();
		iTween.ScaleTo(GameObject.Find("oilLayer"+counter), iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","OilSeedha","oncompletetarget",gameObject));
		
	}
	
	//   -----------------------  OilSeedha   ----------------------
	
	public void OilSeedha()
	{


		// Stops the oil particles, plays awesomesound and spiral2, then levels oil N before
		// OilOut.
		GameObject.Find("OilP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find("awesomesound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral2").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("oil"+counter),iTween.Hash("z",0f,"time",0.7f,"delay",0.4f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","OilOut","oncompletetarget",gameObject));
	}

	//   -----------------------  OilOut   ----------------------

	public void OilOut()
	{
		// Oil exits left to x = -13, then the floor stage starts.
		iTween.MoveTo(GameObject.Find("oil"+counter),iTween.Hash("x",-13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorIn", "oncompletetarget", gameObject)); 
		
	}

	//   -----------------------  FloorIn   ----------------------

	public void FloorIn()
	{
		// Floor N comes to (3.64, -1.42); like the water stage, the floor stage uses Arrow1 as its
		// hint.
		iTween.MoveTo(GameObject.Find("floor"+counter),iTween.Hash("x",3.64f,"y",-1.42f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorButtonTrue", "oncompletetarget", gameObject)); 
		
	}
	
	//   -----------------------  FloorButtonTrue   ----------------------
	
	public void FloorButtonTrue()
	{
		// Unparents and enables floorButton N the same way WaterButtonTrue does.
		GameObject.Find("floorButton"+counter).transform.parent = null;
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("floorButton"+counter).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("floorButton"+counter).GetComponent<BoxCollider>().enabled = true;
		
	}
	
	//   -----------------------  FloorButton   ----------------------
	
	public void FloorButton()
	{
		
		// Hides Arrow1 and locks floorButton N, then slides it off 0.3 s later.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("floorButton"+counter).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("floorButton"+counter).GetComponent<BoxCollider>().enabled = false;
		Invoke("FloorButtonMove",0.3f);
		
	}
	
	//   -----------------------  FloorButtonMove   ----------------------
	
	public void FloorButtonMove()
	{
		iTween.MoveTo(GameObject.Find("floorButton"+counter),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag3", "oncompletetarget", gameObject)); 
	}
	
	
	//   -----------------------  addDrag3   ----------------------
	
	public void addDrag3()
	{
		
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		// Shows Arrow1 and attaches s4_Drag1 to this round's floor object.
		GameObject.Find("floor"+counter).AddComponent<s4_Drag1>();
	}
	
	//   -----------------------  FloorRotate   ----------------------
	
	public void FloorRotate()
	{
		
		// Floor N tilts to 85 degrees, then FloorParticlesPlay runs.
		iTween.RotateTo(GameObject.Find("floor"+counter),iTween.Hash("z",85f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","FloorParticlesPlay","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  FloorParticlesPlay   ----------------------
	
	public void FloorParticlesPlay()
	{
		
		// GlueP N plays while floorLayer N grows over two seconds.
		GameObject.Find("GlueP"+counter).GetComponent<ParticleSystem>().Play();
		iTween.ScaleTo(GameObject.Find("floorLayer"+counter), iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","FloorSeedha","oncompletetarget",gameObject));
		
	}
	
	//   -----------------------  FloorSeedha   ----------------------
	
	public void FloorSeedha()
	{
		// Stops GlueP, plays didsound with spiral2 (the same effect as the oil stage), and levels
		// floor N before FloorOut.
		GameObject.Find("GlueP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find("didsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral2").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("floor"+counter),iTween.Hash("z",0f,"time",0.7f,"delay",0.4f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","FloorOut","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  FloorOut   ----------------------

	public void FloorOut()
	{
		// Floor N leaves to x = 13, then the colour stage begins.
		iTween.MoveTo(GameObject.Find("floor"+counter),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourIn", "oncompletetarget", gameObject)); 
		
	}

	//   -----------------------  ColourIn   ----------------------

	public void ColourIn()
	{
		// Colour N comes to (3.57, -2), with Arrow2 as its hint.
		iTween.MoveTo(GameObject.Find("colour"+counter),iTween.Hash("x",3.57f,"y",-2f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourButtonTrue", "oncompletetarget", gameObject)); 
		
	}
	
	//   -----------------------  ColourButtonTrue   ----------------------
	
	public void ColourButtonTrue()
	{
		// Same unparent-and-enable steps, applied to ColourButton N.
		GameObject.Find("ColourButton"+counter).transform.parent = null;
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("ColourButton"+counter).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ColourButton"+counter).GetComponent<BoxCollider>().enabled = true;
		
	}
	
	//   -----------------------  ColourButton   ----------------------
	
	public void ColourButton()
	{
		
		// Hides Arrow2 and locks ColourButton N before the 0.3 s delay.
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("ColourButton"+counter).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ColourButton"+counter).GetComponent<BoxCollider>().enabled = false;
		Invoke("ColourButtonMove",0.3f);
		
	}
	
	//   -----------------------  ColourButtonMove   ----------------------
	
	public void ColourButtonMove()
	{
		// The callback here is addDrag5; addDrag4 belongs to the beater.
		iTween.MoveTo(GameObject.Find("ColourButton"+counter),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag5", "oncompletetarget", gameObject)); 
	}
	
	
	//   -----------------------  addDrag5   ----------------------
	
	public void addDrag5()
	{
		
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("colour"+counter).AddComponent<s4_Drag1>();
	}
	
	//   -----------------------  ColourRotate   ----------------------
	
	public void ColourRotate()
	{
		
		// Colour N tilts to 85 degrees before ColourParticlesPlay.
		iTween.RotateTo(GameObject.Find("colour"+counter),iTween.Hash("z",85f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","ColourParticlesPlay","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  ColourParticlesPlay   ----------------------
	
	public void ColourParticlesPlay()
	{
		
		// ColourP N plays while CLayer N grows over two seconds.
		GameObject.Find("ColourP"+counter).GetComponent<ParticleSystem>().Play();
		iTween.ScaleTo(GameObject.Find("CLayer"+counter), iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","ColourSeedha","oncompletetarget",gameObject));
		
	}
	
	//   -----------------------  ColourSeedha   ----------------------
	
	public void ColourSeedha()
	{

		GameObject.Find("ColourP"+counter).GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fixsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral3").GetComponent<ParticleSystem>().Play();
		// Unlike the other stages, this one makes AnLayer N fully opaque, and nothing later in the
		// round hides it again.
		GameObject.Find("AnLayer"+counter).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		iTween.RotateTo(GameObject.Find("colour"+counter),iTween.Hash("z",0f,"time",0.7f,"delay",0.4f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","ColourOut","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  ColourOut   ----------------------
	
	public void ColourOut()
	{
		
		// Colour N leaves to x = 13, and the beater comes in.
		iTween.MoveTo(GameObject.Find("colour"+counter),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "BeaterIn", "oncompletetarget", gameObject)); 
		
	}


	//   -----------------------  BeaterIn   ----------------------

	public void BeaterIn()
	{
		// The single Beater object has no number and is reused every round; it moves to (0.238,
		// -0.674).
		iTween.MoveTo(GameObject.Find("Beater"),iTween.Hash("x",0.238f,"y",-0.674f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag4", "oncompletetarget", gameObject)); 
		
	}
	
	
	//   -----------------------  addDrag4   ----------------------
	
	public void addDrag4()
	{
		
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		// Shows Arrow3 and adds s4_Drag1 to Beater, as in every round.
		GameObject.Find("Beater").AddComponent<s4_Drag1>();
	}
	
	//   -----------------------  BeaterOut   ----------------------

	public void BeaterOut()
	{
		// Plays welldonesound and Hit5 and sends the Beater off to x = 13; BowlOut then removes
		// this round's bowl.
		GameObject.Find("welldonesound").GetComponent<AudioSource>().Play();
		GameObject.Find("Hit5").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("Beater"),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlOut", "oncompletetarget", gameObject)); 
		
	}

	//   -----------------------  BowlOut   ----------------------

	public void BowlOut()
	{
		// Only y changes: bowl N drops to -6. BowlIn then either starts the next round or, after
		// the third, ends the loop.
		iTween.MoveTo(GameObject.Find("bowl"+counter),iTween.Hash("y",-6f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlIn", "oncompletetarget", gameObject)); 

	}
	//   -----------------------  Step20   ----------------------
	
	public void Step20()
	{
		// Logs the next button's arrival, then brings it in a second later.
		Debug.Log(" Next Button Comes in the Scene 4 .... Detergent Slime ");
		Invoke("next1",1);
	}

	public void next1()
	{
		particles();
		// The next button bounces to (4, -2.25) over one second while goodsound and spiral10 play.
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x",4f, "y",-2.25f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", gameObject));
		
	}

	void particles()
	{
		GameObject.Find("goodsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral10").GetComponent<ParticleSystem>().Play();
	}
	
	//   -----------------------  play   ----------------------
	
	void play()
	{
		// Loads the scene at build index 8.
		Application.LoadLevel(8);
	}

	void Update()
	{
		// Sets landscape orientation again on every frame.
		Screen.orientation = ScreenOrientation.Landscape;
	}
}
