/*
 * Runs five rounds, one per mold, and keeps the round number in counter. In each round mold1 to
 * mold5 slides in, s7_Drag1 components are attached, the bowl tilts and pours while the matching
 * small object grows, the bowl is righted and returned, and the mold then leaves. Steps are
 * chained by iTween oncomplete callbacks that name methods on this GameObject as strings, so
 * renaming one of these methods silently breaks the chain. After the fifth round the bowl leaves
 * and the next button bounces in.
 */
using UnityEngine;

public class scene7 : MonoBehaviour
{
	private void Start()
	{
		// counter is both the round number (1 to 5) and the suffix of the mold, small and shape
		// object names, so it must not change between MoldIn and MoldOut of the same round.
		this.counter = 0;
		this.ScaleCounter = 0f;
		// The Animators on small1 to small5 start disabled, and BowlSeedha enables one per round,
		// so each animation starts only after its pour.
		this.FalseAnimation();
		Invoke("MoldIn", 1f);
	}

	public void MoldIn()
	{
		this.counter++;
		// Example: calls 1 to 5 each start a round; the sixth call sees counter 6, resets it to 0
		// and ends the sequence.
		if (this.counter < 6)
		{
			// Mirrors the round number into the shared GameManager singleton; it is set back to 0
			// when the sequence ends.
			GameManager.Instance.Counter1 = this.counter;
			// Grows by 0.2 per round and reaches 1.0 after the fifth; it is not reset when the
			// sequence ends.
			this.ScaleCounter += 0.2f;
			iTween.MoveTo(GameObject.Find("mold" + this.counter), iTween.Hash(new object[]
			{
				"x",
				0f,
				"y",
				-1.6f,
				"time",
				1f,
				"easeType",
				iTween.EaseType.linear,
				"oncomplete",
				"addDrag1",
				"oncompletetarget",
				gameObject
			}));
		}
		else
		{
			this.counter = 0;
			GameManager.Instance.Counter1 = this.counter;
			Invoke("BowlOut", 0.5f);
		}
	}

	/// <summary>
	/// Runs when a mold reaches its spot. It makes Arrow1 fully opaque and adds a new s7_Drag1 to
	/// the bowl in every round.
	/// </summary>
	public void addDrag1()
	{
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("bowl").AddComponent<s7_Drag1>();
	}

	/// <summary>
	/// Tilts the bowl to 75 degrees with an elastic ease; when it finishes, ParticlesPlay starts
	/// the pour.
	/// </summary>
	public void BowlRotate()
	{
		iTween.RotateTo(GameObject.Find("bowl"), iTween.Hash(new object[]
		{
			"z",
			75f,
			"time",
			0.7f,
			"delay",
			0.1f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			"ParticlesPlay",
			"oncompletetarget",
			gameObject
		}));
	}

	public void ParticlesPlay()
	{
		GameObject.Find("LayerAn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("LayerAn").GetComponent<tk2dSpriteAnimator>().Play();
		// The 3.5 s growth of small{counter} drives the rest of the round. The 2.5 s shrink of
		// slim below has no follow-up, so it ends first.
		iTween.ScaleTo(GameObject.Find("small" + this.counter), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			3.5f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			"BowlSeedha",
			"oncompletetarget",
			gameObject
		}));
		// slim loses 0.1 on each axis per round, measured from its scale at call time, so it
		// shrinks by 0.5 in all over five rounds.
		iTween.ScaleTo(GameObject.Find("slim"), iTween.Hash(new object[]
		{
			"x",
			GameObject.Find("slim").transform.localScale.x - 0.1f,
			"y",
			GameObject.Find("slim").transform.localScale.y - 0.1f,
			"time",
			2.5f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		}));
	}

	/// <summary>
	/// Ends the pour. It hides LayerAn by setting alpha to 0, starts the small object's Animator,
	/// then rights the bowl and passes on to BowlBack.
	/// </summary>
	public void BowlSeedha()
	{
		GameObject.Find("tasksound").GetComponent<AudioSource>().Play();
		GameObject.Find("Hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("small" + this.counter).GetComponent<Animator>().enabled = true;
		GameObject.Find("LayerAn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("LayerAn").GetComponent<tk2dSpriteAnimator>().Stop();
		iTween.RotateTo(GameObject.Find("bowl"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.7f,
			"delay",
			0.1f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.none,
			"oncomplete",
			"BowlBack",
			"oncompletetarget",
			gameObject
		}));
	}

	public void BowlBack()
	{
		iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash(new object[]
		{
			"x",
			3.35f,
			"y",
			-2.128f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.linear,
			"oncomplete",
			"addDrag2",
			"oncompletetarget",
			gameObject
		}));
	}

	/// <summary>
	/// This is the second drag stage of the round, and this time s7_Drag1 goes on Khaali1.
	/// </summary>
	public void addDrag2()
	{
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("Khaali1").AddComponent<s7_Drag1>();
	}

	public void MoldOut()
	{
		GameObject.Find("tasksound1").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral11").GetComponent<ParticleSystem>().Play();
		// Making shape and small children of the mold lets them travel off-screen with it.
		GameObject.Find("shape" + this.counter).transform.parent = GameObject.Find("mold" + this.counter).transform;
		GameObject.Find("small" + this.counter).transform.parent = GameObject.Find("mold" + this.counter).transform;
		// Reaching x -12 calls MoldIn, which starts the next round or, after the fifth, the
		// ending.
		iTween.MoveTo(GameObject.Find("mold" + this.counter), iTween.Hash(new object[]
		{
			"x",
			-12f,
			"y",
			-1.6f,
			"delay",
			0.3f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.linear,
			"oncomplete",
			"MoldIn",
			"oncompletetarget",
			gameObject
		}));
	}

	/// <summary>
	/// The bowl leaves to x 12. Step20 then waits 1 s before next1 plays the sound and particles
	/// and brings in the next button.
	/// </summary>
	public void BowlOut()
	{
		iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash(new object[]
		{
			"x",
			12f,
			"y",
			-2.128f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.linear,
			"oncomplete",
			"Step20",
			"oncompletetarget",
			gameObject
		}));
	}

	public void Step20()
	{
		Debug.Log(" Next Button Comes in the Scene 7 ..... Making Mold Shapes ");
		Invoke("next1", 1f);
	}

	public void next1()
	{
		this.particles();
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash(new object[]
		{
			"x",
			4f,
			"y",
			-2.25f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			gameObject
		}));
	}

	private void particles()
	{
		GameObject.Find("goodsound").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral10").GetComponent<ParticleSystem>().Play();
	}

	private void play()
	{
		Application.LoadLevel(10);
	}

	public void FalseAnimation()
	{
		GameObject.Find("small1").GetComponent<Animator>().enabled = false;
		GameObject.Find("small2").GetComponent<Animator>().enabled = false;
		GameObject.Find("small3").GetComponent<Animator>().enabled = false;
		GameObject.Find("small4").GetComponent<Animator>().enabled = false;
		GameObject.Find("small5").GetComponent<Animator>().enabled = false;
	}

	private void Update()
	{
		// This is set every frame, so any other orientation change is overridden on the next
		// frame.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	public int counter;

	public float ScaleCounter;
}
