/*
 * Runs the end of a drag stage. One second after load, each of the five shape fields gets a
 * s8_Drag1. When BarOut is called, the shape animators start and the bar drops out, and a second
 * later a Chartboost ad is shown, a sound plays with particles, and the replay, home and rateUs
 * buttons fly in. Those buttons load scene 0 or 1 or call TsAdsManager.RateUs.
 */
using UnityEngine;

public class scene8 : MonoBehaviour
{
	private void Start()
	{
		// The buttons stay inactive while they fly in. ButtonsTrue turns them back on once the last one
		// lands.
		GameObject.Find("replay").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("home").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("rateUs").GetComponent<tk2dButton>().enabled = false;
		// The shapes become draggable one second after load, and shape1 to shape5 must be assigned
		// by then or AddComponent on them fails.
		Invoke("addDrag1", 1f);
	}

	public void addDrag1()
	{
		this.shape1.AddComponent<s8_Drag1>();
		this.shape2.AddComponent<s8_Drag1>();
		this.shape3.AddComponent<s8_Drag1>();
		this.shape4.AddComponent<s8_Drag1>();
		this.shape5.AddComponent<s8_Drag1>();
	}

	public void BarOut()
	{
		this.AnimationTrue2();
		// Only y is given, so the bar keeps its x while it drops to -6 over 1 s.
		iTween.MoveTo(GameObject.Find("bar"), iTween.Hash(new object[]
		{
			"y",
			-6f,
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
		Debug.Log(" Next Button Comes in the SCene 8  ....  Shapes in Molds ... Drag");
		Invoke("next11", 1f);
	}

	public void next11()
	{
		// The ad request comes before the sound, the particles and the button animations.
		TsAdsManager.ShowChartboost();
		this.particles();
		// The buttons arrive one after another: replay's move ends in move2 (home), home's in
		// move3 (rateUs), and rateUs's in ButtonsTrue. Each move takes 1 s, so all are usable about 3 s
		// after this call.
		iTween.MoveTo(GameObject.Find("replay"), iTween.Hash(new object[]
		{
			"x",
			3.5f,
			"y",
			-2.4f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"move2",
			"oncompletetarget",
			gameObject
		}));
		// Pulses between the current scale and 1.1 every 0.5 s with no end. The same pulse and
		// spin are applied to home and rateUs.
		iTween.ScaleTo(GameObject.Find("replay"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.pingPong
		}));
		// Spins toward z -1080 over 4 s and repeats; home uses +1080, the opposite sign from
		// replay and rateUs.
		iTween.RotateTo(GameObject.Find("replay"), iTween.Hash(new object[]
		{
			"z",
			-1080f,
			"time",
			4f,
			"delay",
			0.1f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.loop
		}));
	}

	public void move2()
	{
		iTween.MoveTo(GameObject.Find("home"), iTween.Hash(new object[]
		{
			"x",
			1.5f,
			"y",
			-1.95f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"move3",
			"oncompletetarget",
			gameObject
		}));
		iTween.ScaleTo(GameObject.Find("home"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.pingPong
		}));
		iTween.RotateTo(GameObject.Find("home"), iTween.Hash(new object[]
		{
			"z",
			1080f,
			"time",
			4f,
			"delay",
			0.1f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.loop
		}));
	}

	public void move3()
	{
		iTween.MoveTo(GameObject.Find("rateUs"), iTween.Hash(new object[]
		{
			"x",
			-0.5f,
			"y",
			-2.4f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"ButtonsTrue",
			"oncompletetarget",
			gameObject
		}));
		iTween.ScaleTo(GameObject.Find("rateUs"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.pingPong
		}));
		iTween.RotateTo(GameObject.Find("rateUs"), iTween.Hash(new object[]
		{
			"z",
			-1080f,
			"time",
			4f,
			"delay",
			0.1f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.loop
		}));
	}

	public void ButtonsTrue()
	{
		GameObject.Find("replay").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("home").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("rateUs").GetComponent<tk2dButton>().enabled = true;
	}

	private void particles()
	{
		GameObject.Find("yeee").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral10").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Scenes are loaded by build index: home goes to 0 and replay to 1.
	/// </summary>
	public void home()
	{
		Application.LoadLevel(0);
	}

	public void rateUs()
	{
		TsAdsManager.RateUs();
	}

	public void replay()
	{
		Application.LoadLevel(1);
	}

	/// <summary>
	/// The names are fixed, so each of shape1a to shape5a must exist in the scene; otherwise Find
	/// returns null and GetComponent throws.
	/// </summary>
	public void AnimationTrue2()
	{
		GameObject.Find("shape1a").GetComponent<Animator>().enabled = true;
		GameObject.Find("shape2a").GetComponent<Animator>().enabled = true;
		GameObject.Find("shape3a").GetComponent<Animator>().enabled = true;
		GameObject.Find("shape4a").GetComponent<Animator>().enabled = true;
		GameObject.Find("shape5a").GetComponent<Animator>().enabled = true;
	}

	private void Update()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	/// <summary>
	/// shape1 to shape5 are the objects made draggable in addDrag1; they are set as fields, not
	/// found by name.
	/// </summary>
	public GameObject shape1;

	public GameObject shape2;

	public GameObject shape3;

	public GameObject shape4;

	public GameObject shape5;
}
