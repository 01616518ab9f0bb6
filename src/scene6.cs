/*
 * Repeats one pattern for bowls 1 to 3. Each bowl slides in and gets s6_Drag1. BowlRotate then
 * tips it, so its slime shrinks away while an animated layer plays and slimBowl N grows, and
 * afterwards the bowl rights itself and leaves. The counter picks the numbered objects and is
 * mirrored into GameManager.Instance.Counter1. After the third bowl the beater goes through the
 * same drag step, and BeaterOut leads to an ad call and the next button. BowlRotate and BeaterOut
 * are not called from this class's own chain.
 */
using UnityEngine;

public class scene6 : MonoBehaviour
{
	public int counter;
	// Use this for initialization
	void Start()
	{
		// Zero, so the first BowlIn call makes it 1.
		counter = 0;

		Invoke("BowlIn",1);
	}

//   -----------------------  BowlIn   ----------------------
	
	public void BowlIn()
	{
		
		
		// Same round logic as scene4: values 1 to 3 start a bowl, and the fourth call resets to 0
		// and brings in the beater after 0.5 s.
		counter ++;
		if(counter <4)
		{
			GameManager.Instance.Counter1 = counter;
			// Bowl N goes to (-3.4, -2.2), then addDrag1 follows.
			iTween.MoveTo(GameObject.Find("bowl"+counter),iTween.Hash("x",-3.4f,"y",-2.2f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", gameObject));
			
			
		}
		
		else{
			counter = 0;
			GameManager.Instance.Counter1 = counter;
			Invoke("BeaterIn",0.5f);
			
		}
		
	}
	
	
	//   -----------------------  addDrag1   ----------------------
	
	public void addDrag1()
	{
		
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("bowl"+counter).AddComponent<s6_Drag1>();
	}
	
	
	//   -----------------------  BowlRotate   ----------------------
	
	public void BowlRotate()
	{
		
		// Tips bowl N to -85 degrees about z, then SlimeMove starts.
		iTween.RotateTo(GameObject.Find("bowl"+counter),iTween.Hash("z",-85f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","SlimeMove","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  SlimeMove   ----------------------
	
	public void SlimeMove()
	{
		
		// Makes AnLayer N visible and starts its animation for the length of the pour.
		GameObject.Find("AnLayer"+counter).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("AnLayer"+counter).GetComponent<tk2dSpriteAnimator>().Play();
		// slim N shrinks to zero over 3 s and triggers BowlSeedha. slimBowl N grows to 0.7 over
		// 2.8 s with no callback, so it ends 0.2 s earlier, and the 3 s tween alone sets the
		// timing.
		iTween.ScaleTo(GameObject.Find("slim"+counter), iTween.Hash("x",0f,"y",0f,"time",3f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","BowlSeedha","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("slimBowl"+counter), iTween.Hash("x",0.7f,"y",0.7f,"time",2.8f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","","oncompletetarget",gameObject));
		
	}
	
	//   -----------------------  BowlSeedha   ----------------------
	
	public void BowlSeedha()
	{
		GameObject.Find("goodworksound").GetComponent<AudioSource>().Play();
		GameObject.Find("Hit5").GetComponent<ParticleSystem>().Play();
		// Hides and stops AnLayer N, undoing SlimeMove.
		GameObject.Find("AnLayer"+counter).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("AnLayer"+counter).GetComponent<tk2dSpriteAnimator>().Stop();
		// Only after the third bowl does the unnumbered AnLayer become visible.
		if(counter ==3)
		{
			GameObject.Find("AnLayer").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		// Snaps slim N's rotation back to zero in 0.01 s, with no callback.
		iTween.RotateTo(GameObject.Find("slim"+counter),iTween.Hash("x",0f,"y",0f,"z",0f,"time",0.01f,"delay",0f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none));
		
		// Rights bowl N; BowlOut then sends it left to x = -13 and calls BowlIn again.
		iTween.RotateTo(GameObject.Find("bowl"+counter),iTween.Hash("z",0f,"time",0.7f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.none,"oncomplete","BowlOut","oncompletetarget",gameObject));
		
		
	}
	
	//   -----------------------  BowlOut   ----------------------
	
	public void BowlOut()
	{
		iTween.MoveTo(GameObject.Find("bowl"+counter),iTween.Hash("x",-13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlIn", "oncompletetarget", gameObject)); 
		
	}
	
	
	//   -----------------------  BeaterIn   ----------------------
	
	public void BeaterIn()
	{
		iTween.MoveTo(GameObject.Find("Beater"),iTween.Hash("x",0.238f,"y",-0.674f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag4", "oncompletetarget", gameObject)); 
		
	}
	
	
	//   -----------------------  addDrag4   ----------------------
	
	public void addDrag4()
	{
		
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("Beater").AddComponent<s6_Drag1>();
	}
	
	//   -----------------------  BeaterOut   ----------------------
	
	public void BeaterOut()
	{
		GameObject.Find("coolsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral6").GetComponent<ParticleSystem>().Play();
		// After coolsound and spiral6, the Beater leaves to x = 13 and Step20 follows.
		iTween.MoveTo(GameObject.Find("Beater"),iTween.Hash("x",13f,"time",1f, "easeType", iTween.EaseType.linear, "oncomplete", "Step20", "oncompletetarget", gameObject)); 
		
	}
	//   -----------------------  Step20   ----------------------
	
	public void Step20()
	{
		Debug.Log(" Next Button Comes in the Scene 6 .... Mixing Slim of Different Colours ");
		Invoke("next1",1);
	}
	
	public void next1()
	{
		// Shows an ad through TsAdsManager before the effects and the next button.
		TsAdsManager.ShowUnityAd();
		particles();
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x",4f, "y",-2.25f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", gameObject));
		
	}
	
	void particles()
	{
		GameObject.Find("wellsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral13").GetComponent<ParticleSystem>().Play();
	}
	
	//   -----------------------  play   ----------------------
	
	void play()
	{
		// If Freez is set, it is cleared and build index 7 loads; otherwise index 9 loads.
		// scene5.Step20 also clears this flag.
		if(GameManager.Instance.Freez)
		{
			GameManager.Instance.Freez = false;
			Application.LoadLevel(7);
		}
		else
		{
			Application.LoadLevel(9);
		}

	}
	
	void Update()
	{
		// Sets landscape orientation again on every frame.
		Screen.orientation = ScreenOrientation.Landscape;
	}
}
