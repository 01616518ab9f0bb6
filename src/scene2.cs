/*
 * Runs a scripted sequence three times, once for each numbered bowl, by chaining iTween
 * animations. Each tween's oncomplete names the next method of this class, so control passes from
 * step to step by string. The shared counter picks which numbered scene objects every step finds,
 * such as bowl2 or water2, and is copied into GameManager.Instance.Counter1. The chain pauses
 * after a button or s2_Drag1 is enabled, and goes on only when WaterButton, ShowerRotate,
 * FloorRotate, ColourButton, ColourRotate or BeaterOut is called, since no method here calls them.
 * After the third bowl leaves, the next object bounces in.
 */
using UnityEngine;

public class scene2 : MonoBehaviour {

    /// <summary>
    /// Holds 0 before the first bowl and 1 to 3 during a round. Every Find builds its name from
    /// this value, so changing it mid-chain would make later steps act on another round's objects.
    /// </summary>
    public int counter = 0;

    void Start ()
    {
        counter = 0;
	    // The first bowl arrives one second after the scene starts. Later rounds start from
	    // BowlOut instead.
	    Invoke("BowlIn", 1f);
        
    }

    public void BowlIn()
    {
        // Increment first, then test. Calls one to three animate bowl1 to bowl3. The fourth call,
        // reached from bowl3's BowlOut, takes the else branch and ends the loop.
        counter++;

        if (counter < 4)
        {
            GameManager.Instance.Counter1 = counter;
            // oncompletetarget is this object, so iTween sends the ShowerIn message here when the
            // move ends. A renamed method would silently break the chain.
            iTween.MoveTo(GameObject.Find("bowl" + counter), iTween.Hash("x", 0.25f, "y", -2.06f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ShowerIn", "oncompletetarget", this.gameObject));
        }
        else
        {
            // Resetting to 0 means a later BowlIn would start the three rounds over.
            counter = 0;
            GameManager.Instance.Counter1 = counter;
            Invoke("Step20", 1f);
        }
    }
    public void ShowerIn()
    {
        iTween.MoveTo(GameObject.Find("water" + counter), iTween.Hash("x", 3.62f, "y", -1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "WaterButtonTrue", "oncompletetarget", this.gameObject));
    }
    public void WaterButtonTrue()
    {
        GameObject button=GameObject.Find("WaterButton" + counter);
        // Detaching the button lets it move on its own, apart from its former parent, when
        // WaterButtonMove slides it away.
        button.transform.parent = null;
        // Full alpha shows the hint arrow, and WaterButton sets alpha 0 to hide it again.
        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        button.GetComponent<tk2dButton>().enabled = true;
        button.GetComponent<BoxCollider>().enabled = true;
    }
    public void WaterButton()
    {
        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject button = GameObject.Find("WaterButton" + counter);
        // Both the button script and its collider are switched off, so a second tap cannot run
        // WaterButton again during the 0.3 second wait.
        button.GetComponent<tk2dButton>().enabled = false;
        button.GetComponent<BoxCollider>().enabled = false;
        Invoke("WaterButtonMove",0.3f);
    }

    public void WaterButtonMove()
    {
        // x 13 sends the button off screen to the right. The same value is used for every exit
        // move in this class.
        iTween.MoveTo(GameObject.Find("WaterButton" + counter), iTween.Hash("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", this.gameObject));
    }
    public void addDrag1()
    {
        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        // Each round adds a fresh s2_Drag1 to that round's water object. The chain waits here
        // until ShowerRotate is called.
        GameObject.Find("water" + counter).AddComponent<s2_Drag1>();
    }
    public void ShowerRotate()
    {
        
        // Tips the object to 85 degrees with elastic easing after a 0.1 second delay, then starts
        // the pour.
        iTween.RotateTo(GameObject.Find("water" + counter), iTween.Hash("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerParticlesPLay", "oncompletetarget", this.gameObject));
    }
    public void ShowerParticlesPLay()
    {
        GameObject.Find("WaterP" + counter).GetComponent<ParticleSystem>().Play();
        // The layer grows to full scale over two seconds while the particles play. The particles
        // stop only when the scale finishes.
        iTween.ScaleTo(GameObject.Find("waterLayer" + counter), iTween.Hash("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ShowerSeedha", "oncompletetarget", this.gameObject));
    }
    public void ShowerSeedha()
    {
        GameObject.Find("WaterP" + counter).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("tasksound").GetComponent<AudioSource>().Play();
        GameObject.Find("spiral5").GetComponent<ParticleSystem>().Play();
        // The 0.4 second delay lets the sound and spiral effect start before the object swings
        // back upright to 0 degrees.
        iTween.RotateTo(GameObject.Find("water" + counter), iTween.Hash("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerOut", "oncompletetarget", this.gameObject));

    }
    public void ShowerOut()
    {
        iTween.MoveTo(GameObject.Find("water" + counter), iTween.Hash("x", 13f, "y", -1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorIn", "oncompletetarget", this.gameObject));
    }
    public void FloorIn()
    {
        // Brings the floor object to its working spot. addDrag3 then attaches the drag component
        // and waits for FloorRotate.
        iTween.MoveTo(GameObject.Find("floor" + counter), iTween.Hash("x", 3.64f, "y", -1.42f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag3", "oncompletetarget", this.gameObject));
    }
    public void addDrag3()
    {
        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        // Waits for FloorRotate, in the same way as the water step.
        GameObject.Find("floor" + counter).AddComponent<s2_Drag1>();
    }
    public void FloorRotate()
    {
        // Repeats the tilt, pour and return pattern of the water steps, using the FloorP and
        // floorLayer objects.
        iTween.RotateTo(GameObject.Find("floor" + counter), iTween.Hash("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorParticlesPlay", "oncompletetarget", this.gameObject));
    }
    
    public void FloorParticlesPlay()
    {
        GameObject.Find("FloorP" + counter).GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("floorLayer" + counter), iTween.Hash("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "FloorSeedha", "oncompletetarget", this.gameObject));
    }
    public void FloorSeedha()
    {
        GameObject.Find("FloorP" + counter).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("goodworksound").GetComponent<AudioSource>().Play();
        GameObject.Find("Hit4").GetComponent<ParticleSystem>().Play();
        iTween.RotateTo(GameObject.Find("floor" + counter), iTween.Hash("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorOut", "oncompletetarget", this.gameObject));
    }
    public void FloorOut()
    {
        iTween.MoveTo(GameObject.Find("floor" + counter), iTween.Hash("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourIn", "oncompletetarget", this.gameObject));
    }
    public void ColourIn()
    {
        iTween.MoveTo(GameObject.Find("colour" + counter), iTween.Hash("x", 3.57f, "y", -2f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourButtonTrue", "oncompletetarget", this.gameObject));
    }
    public void ColourButtonTrue()
    {
        // The colour step follows the water button pattern, but shows Arrow2 instead of Arrow1.
        GameObject button = GameObject.Find("ColourButton" + counter);
        button.transform.parent = null;
        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        button.GetComponent<tk2dButton>().enabled = true;
        button.GetComponent<BoxCollider>().enabled = true;
       
    }
    public void ColourButton()
    {
        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject button = GameObject.Find("ColourButton" + counter);
        button.GetComponent<tk2dButton>().enabled = false;
        button.GetComponent<BoxCollider>().enabled = false;
        Invoke("ColourButtonMove", 0.3f);
    }
    
    public void ColourButtonMove()
    {
        iTween.MoveTo(GameObject.Find("ColourButton" + counter), iTween.Hash("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag5", "oncompletetarget", this.gameObject));
    }
    public void addDrag5()
    {
        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        // Waits for ColourRotate to be called.
        GameObject.Find("colour" + counter).AddComponent<s2_Drag1>();
    }
    public void ColourRotate()
    {
        iTween.RotateTo(GameObject.Find("colour" + counter), iTween.Hash("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourParticlesPlay", "oncompletetarget", this.gameObject));
    }
    public void ColourParticlesPlay()
    {
        GameObject.Find("ColourP" + counter).GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("CLayer" + counter), iTween.Hash("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ColourSeedha", "oncompletetarget", this.gameObject));
    }
    public void ColourSeedha()
    {
        GameObject.Find("ColourP" + counter).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("supersound").GetComponent<AudioSource>().Play();
        GameObject.Find("spiral11").GetComponent<ParticleSystem>().Play();
        // Making AnLayer opaque reveals the round's result before the colour object leaves.
        GameObject.Find("AnLayer" + counter).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        iTween.RotateTo(GameObject.Find("colour" + counter), iTween.Hash("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourOut", "oncompletetarget", this.gameObject));
    }
    public void ColourOut()
    {
        iTween.MoveTo(GameObject.Find("colour" + counter), iTween.Hash("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BeaterIn", "oncompletetarget", this.gameObject));
    }
    public void BeaterIn()
    {
        // Beater has no number, so the same object is used in all three rounds. BeaterOut sends it
        // off screen, and the next round's BeaterIn brings it back.
        iTween.MoveTo(GameObject.Find("Beater"), iTween.Hash("x",0.238f, "y", -0.674f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag4", "oncompletetarget", this.gameObject));
    }
    public void addDrag4()
    {
        GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        // Each round adds another s2_Drag1 to Beater, and the chain waits for BeaterOut.
        GameObject.Find("Beater").AddComponent<s2_Drag1>();
    }
    public void BeaterOut()
    {
        GameObject.Find("welldonesound").GetComponent<AudioSource>().Play();
        GameObject.Find("spiral12").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Beater"), iTween.Hash("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlOut", "oncompletetarget", this.gameObject));
    }
    public void BowlOut()
    {
        // Dropping the bowl to y -6 clears it from view. Its completion calls BowlIn, which moves
        // on to the next number or ends the loop.
        iTween.MoveTo(GameObject.Find("bowl" + counter), iTween.Hash( "y", -6f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlIn", "oncompletetarget", this.gameObject));
    }

    public void Step20()
    {
        Debug.Log(" Next Button Comes in the Scene 2 .... Coconut Slime ");
        // The next object arrives two seconds after the last bowl finishes: one second here plus
        // one second before the move.
        Invoke("next1", 1f);
    }
    public void next1()
    {
        particles();
        // The oncomplete is empty, so the chain stops once the next object has bounced into place.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 4f, "y", -2.25f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", this.gameObject));
    }
    void particles()
    {
        GameObject.Find("yeee").GetComponent<AudioSource>().Play();
        GameObject.Find("spiral13").GetComponent<ParticleSystem>().Play();
    }
    void play()
    { 
        // Scene index 8 refers to the Build Settings order, so reordering scenes there changes
        // where this leads.
        Application.LoadLevel(8); 
    }
	// Update is called once per frame
	void Update () {
        // Sets landscape left again on every frame, so rotating the device cannot change the
        // orientation.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
