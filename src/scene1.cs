/*
 * Runs a timed scene in which bowls 1 to 3 each go through the same chain of stages: water, oil,
 * floor, colour and beater, after which the bowl leaves and the next one enters. The shared
 * counter picks which numbered objects each step finds by name, so every method acts on the
 * current bowl's set. Most steps start an iTween move, rotation or scale whose oncomplete names
 * the next method on this object, so the chain advances by itself. At each button and drag point
 * it stops until the matching button, Rotate or BeaterOut method is invoked, and nothing in this
 * class calls those. After the third bowl, counter returns to 0 and a next object bounces in with
 * sound and particles.
 */
using UnityEngine;
using UnityEngine.UI;
public class scene1 : MonoBehaviour
{
    /// <summary>
    /// Index of the bowl in progress: 1 to 3 during the round, and 0 before the first bowl and
    /// after the last. Every lookup appends it to a name, so counter 2 selects bowl2, water2,
    /// WaterButton2, oil2 and so on.
    /// </summary>
    public int counter;
    void Start()
    {
        // Starts at 0 so that the first BowlIn raises it to 1.
        counter = 0;

        // Turns off the tk2dButton and collider on floorButton1 to floorButton3 so they stay
        // inactive until FloorButtonTrue enables the one for the current bowl.
        for (var i = 1; i < 4; i++) {

            GameObject.Find ("floorButton" + i).GetComponent<tk2dButton>().enabled = false;
            GameObject.Find ("floorButton" + i).GetComponent<BoxCollider> ().enabled = false;
            }
        // Does the same for oilButton1 to oilButton3, which OilButtonTrue enables later.
        for (var i = 1; i < 4; i++) {

            GameObject.Find ("oilButton" + i).GetComponent<tk2dButton>().enabled = false;
            GameObject.Find ("oilButton" + i).GetComponent<BoxCollider> ().enabled = false;
        }

        // Starts the whole sequence one second after load. Invoke finds the method by its string
        // name, so the string must match the method name exactly.
        Invoke ("BowlIn",1f);
    }

    public void BowlIn()
    {
        // Called first from Start and then from BowlOut at the end of each bowl's chain, so
        // counter takes the values 1, 2, 3 and then 4.
        counter++;
        if (counter < 4) {
            // Publishes the current index on the GameManager singleton as well.
            GameManager.Instance.Counter1 = counter;
            // Slides bowlN to (0.25, -2.06) over one second, and ShowerIn runs when it lands.
            // iTween calls oncomplete by name on oncompletetarget, which is why every chain step
            // is a public method on this object.
            iTween.MoveTo (GameObject.Find ("bowl" + counter), iTween.Hash ("x", 0.25f, "y",-2.06f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ShowerIn", "oncompletetarget", this.gameObject));
        } else {
            // This is the fourth call, after bowl3's BowlOut. counter goes back to 0, the
            // GameManager value follows, and the end path starts one second later.
            counter = 0;
            GameManager.Instance.Counter1 = counter;
            Invoke ("Step20", 1f);
        }

    }

    public void ShowerIn()
    {
        // Brings waterN in to (3.62, -1.37) and then shows its button.
        iTween.MoveTo (GameObject.Find ("water"+counter), iTween.Hash ("x", 3.62f, "y",-1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "WaterButtonTrue", "oncompletetarget", this.gameObject));
    }

    public void WaterButtonTrue()
    {
        // Unparenting the button keeps it in place when waterN is moved or rotated later, and lets
        // WaterButtonMove slide it away on its own.
        GameObject.Find ("WaterButton" + counter).transform.parent = null;

        // Arrow1 is shown by setting its alpha to 1, and the button handlers hide it again with
        // alpha 0.
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        GameObject.Find ("WaterButton" + counter).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find ("WaterButton" + counter).GetComponent<BoxCollider> ().enabled = true;

    }

    /// <summary>
    /// Nothing in this class calls this, so the water stage waits here until it is invoked. It
    /// hides the arrow and disables the button so it can't fire again, then waits 0.3 s before
    /// moving the button off.
    /// </summary>
    public void WaterButton()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
        GameObject.Find ("WaterButton" + counter).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find ("WaterButton" + counter).GetComponent<BoxCollider> ().enabled = false;
        Invoke ("WaterButtonMove", 0.3f);
    }

    public void WaterButtonMove()
    {
        // Moves the button out to x 13 and then arms the drag.
        iTween.MoveTo (GameObject.Find ("WaterButton" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag1", "oncompletetarget", this.gameObject));

    }

    public void addDrag1()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        // Adds s1_Drag1 to waterN. The chain goes no further until ShowerRotate is invoked.
        GameObject.Find ("water"+counter).AddComponent<s1_Drag1>();
    }

    public void ShowerRotate()
    {
        // Tips waterN to 85 degrees with an elastic ease after 0.1 s, then starts the pour. It
        // relies on counter still naming the bowl in progress.
        iTween.RotateTo (GameObject.Find ("water" + counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerParticlesPLay", "oncompletetarget", this.gameObject));
    }

    public void ShowerParticlesPLay()
    {
        // Starts the particles and the sound together. ShowerSeedha stops both, so they last as
        // long as the 2-second scale below.
        GameObject.Find ("WaterP" + counter).GetComponent<ParticleSystem> ().Play ();
        GameObject.Find ("watersound").GetComponent<AudioSource> ().Play ();
        // Grows waterLayerN to full size over 2 s.
        iTween.ScaleTo (GameObject.Find ("waterLayer" + counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ShowerSeedha", "oncompletetarget", this.gameObject));

    }

    public void ShowerSeedha()
    {
        // Ends the pour, plays coolsound and spiral1, then turns waterN back to 0 degrees after a
        // 0.4 s delay.
        GameObject.Find ("WaterP" + counter).GetComponent<ParticleSystem> ().Stop ();
        GameObject.Find ("watersound").GetComponent<AudioSource> ().Stop ();
        GameObject.Find ("coolsound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral1").GetComponent<ParticleSystem> ().Play ();
        iTween.RotateTo (GameObject.Find ("water" + counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ShowerOut", "oncompletetarget", this.gameObject));
    }

    public void ShowerOut()
    {
        // Sends waterN out to x 13 at the same height, then brings in the oil. Each bowl's oil
        // stage therefore always follows its water stage.
        iTween.MoveTo (GameObject.Find ("water" + counter), iTween.Hash ("x", 13f, "y", -1.37f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilIn", "oncompletetarget", this.gameObject));

    }
    public void OilIn()
    {
        // Brings oilN in to (3.62, -1.41). From here the oil stage mirrors the water stage step
        // for step.
        iTween.MoveTo (GameObject.Find ("oil" + counter), iTween.Hash ("x", 3.62f, "y",-1.41f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "OilButtonTrue", "oncompletetarget", this.gameObject));

    }
    public void OilButtonTrue()
    {
        // Unparents oilButtonN for the same reason as the water button. This is the button that
        // Start disabled.
        GameObject.Find ("oilButton" + counter).transform.parent = null;
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        GameObject.Find ("oilButton" + counter).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find ("oilButton" + counter).GetComponent<BoxCollider> ().enabled = true;

    }

    /// <summary>
    /// Nothing here calls it, so the oil stage waits for this to be invoked. It hides Arrow1,
    /// disables the button and delays its exit by 0.3 s.
    /// </summary>
    public void OilButton()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
        GameObject.Find ("oilButton" + counter).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find ("oilButton" + counter).GetComponent<BoxCollider> ().enabled = false;
        Invoke ("OilButtonMove", 0.3f);
    }

    public void OilButtonMove()
    {
        iTween.MoveTo (GameObject.Find ("oilButton" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag2", "oncompletetarget", this.gameObject));

    }

    public void addDrag2()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);

        // Arms dragging on oilN, and the chain waits for OilRotate.
        GameObject.Find ("oil"+counter).AddComponent<s1_Drag1>();
    }

    public void OilRotate()
    {
        iTween.RotateTo (GameObject.Find ("oil" + counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "OilParticlesPlay", "oncompletetarget", this.gameObject));
    }

    public void OilParticlesPlay()
    {
        // Unlike the water stage, this stage plays no looping sound here. Only the particles run
        // during the 2-second layer scale.
        GameObject.Find ("OilP" + counter).GetComponent<ParticleSystem> ().Play ();

        iTween.ScaleTo (GameObject.Find ("oilLayer" + counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "OilSeedha", "oncompletetarget", this.gameObject));

    }


    public void OilSeedha()
    {
        GameObject.Find ("OilP" + counter).GetComponent<ParticleSystem> ().Stop ();
        // Plays bestsound and spiral2 as the oil stage's success cue.
        GameObject.Find ("bestsound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral2").GetComponent<ParticleSystem> ().Play ();
        iTween.RotateTo (GameObject.Find ("oil" + counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "OilOut", "oncompletetarget", this.gameObject));
    }

    public void OilOut()
    {
        // Moves oilN out to x 13 and chains into the floor stage.
        iTween.MoveTo (GameObject.Find ("oil" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorIn", "oncompletetarget", this.gameObject));

    }

    public void FloorIn()
    {
        // Brings floorN in to (3.64, -1.42).
        iTween.MoveTo (GameObject.Find ("floor" + counter), iTween.Hash ("x", 3.64f, "y",-1.42f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "FloorButtonTrue", "oncompletetarget", this.gameObject));
    }

    public void FloorButtonTrue()
    {
        // Unparents floorButtonN and enables it; it has been inactive since Start.
        GameObject.Find ("floorButton" + counter).transform.parent = null;
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        GameObject.Find ("floorButton" + counter).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find ("floorButton" + counter).GetComponent<BoxCollider> ().enabled = true;

    }

    /// <summary>
    /// This step is also invoked only from outside the chain. It hides Arrow1, disables
    /// floorButtonN and waits 0.3 s before moving it.
    /// </summary>
    public void FloorButton()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
        GameObject.Find ("floorButton" + counter).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find ("floorButton" + counter).GetComponent<BoxCollider> ().enabled = false;
        Invoke ("FloorButtonMove", 0.3f);
    }

    public void FloorButtonMove()
    {
        iTween.MoveTo (GameObject.Find ("floorButton" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag3", "oncompletetarget", this.gameObject));

    }

    public void addDrag3()
    {
        GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);

        // Arms dragging on floorN, and the chain waits for FloorRotate.
        GameObject.Find ("floor"+counter).AddComponent<s1_Drag1>();
    }
    public void FloorRotate()
    {
        iTween.RotateTo (GameObject.Find ("floor" + counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorParticlesPlay", "oncompletetarget", this.gameObject));
    }

    public void FloorParticlesPlay()
    {
        GameObject.Find ("FloorP" + counter).GetComponent<ParticleSystem> ().Play ();

        iTween.ScaleTo (GameObject.Find ("floorLayer" + counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "FloorSeedha", "oncompletetarget", this.gameObject));

    }


    public void FloorSeedha()
    {
        GameObject.Find ("FloorP" + counter).GetComponent<ParticleSystem> ().Stop ();
        // Plays welldonesound and spiral3. ColourSeedha plays the same sound.
        GameObject.Find ("welldonesound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral3").GetComponent<ParticleSystem> ().Play ();
        iTween.RotateTo (GameObject.Find ("floor" + counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "FloorOut", "oncompletetarget", this.gameObject));
    }

    public void FloorOut()
    {
        // Moves floorN out to x 13 and chains into the colour stage.
        iTween.MoveTo (GameObject.Find ("floor" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourIn", "oncompletetarget", this.gameObject));

    }

    public void ColourIn()
    {
        // Brings colourN in to (3.57, -2).
        iTween.MoveTo (GameObject.Find ("colour" + counter), iTween.Hash ("x", 3.57f, "y",-2f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "ColourButtonTrue", "oncompletetarget", this.gameObject));
    }

    public void ColourButtonTrue()
    {
        GameObject.Find ("ColourButton" + counter).transform.parent = null;
        // The colour stage follows the same button pattern, but its cue is Arrow2 rather than
        // Arrow1.
        GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        GameObject.Find ("ColourButton" + counter).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find ("ColourButton" + counter).GetComponent<BoxCollider> ().enabled = true;

    }

    /// <summary>
    /// The chain waits for this to be invoked. It hides Arrow2, disables ColourButtonN and moves it
    /// off after 0.3 s.
    /// </summary>
    public void ColourButton()
    {
        GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
        GameObject.Find ("ColourButton" + counter).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find ("ColourButton" + counter).GetComponent<BoxCollider> ().enabled = false;
        Invoke ("ColourButtonMove", 0.3f);
    }

    public void ColourButtonMove()
    {
        iTween.MoveTo (GameObject.Find ("ColourButton" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag5", "oncompletetarget", this.gameObject));

    }

    public void addDrag5()
    {
        GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
        // Arms dragging on colourN, and the chain waits for ColourRotate.
        GameObject.Find ("colour" + counter).AddComponent<s1_Drag1> ();
    }
    public void ColourRotate()
    {
        iTween.RotateTo (GameObject.Find ("colour" + counter), iTween.Hash ("z", 85f, "time", 0.7f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourParticlesPlay", "oncompletetarget", this.gameObject));
    }
    public void ColourParticlesPlay()
    {
        GameObject.Find ("ColourP" + counter).GetComponent<ParticleSystem> ().Play ();

        // Scales CLayerN to full size over 2 s while ColourPN plays.
        iTween.ScaleTo (GameObject.Find ("CLayer" + counter), iTween.Hash ("x", 1f, "y", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "ColourSeedha","oncompletetarget", this.gameObject));
    }
    public void ColourSeedha()
    {
        GameObject.Find ("ColourP" + counter).GetComponent<ParticleSystem> ().Stop ();
        GameObject.Find ("welldonesound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral5").GetComponent<ParticleSystem> ().Play ();
        // Makes AnLayerN fully opaque so it stays visible from here on. No other step touches it.
        GameObject.Find ("AnLayer" + counter).GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
        iTween.RotateTo (GameObject.Find ("colour" + counter), iTween.Hash ("z", 0f, "time", 0.7f, "delay", 0.4f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.none, "oncomplete", "ColourOut", "oncompletetarget", this.gameObject));
    }
    public void ColourOut()
    {
        // Moves colourN out to x 13 and chains into the beater stage.
        iTween.MoveTo (GameObject.Find ("colour" + counter), iTween.Hash ("x", 13f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BeaterIn", "oncompletetarget", this.gameObject));
    }
    public void BeaterIn()
    {
        // Beater is a single unnumbered object. It comes back to (0.238, -0.674) for each bowl
        // after BeaterOut has sent it to x 13.
        iTween.MoveTo (GameObject.Find ("Beater"), iTween.Hash ("x", 0.238f,"y", -0.674f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "addDrag4", "oncompletetarget", this.gameObject));
    }
    public void addDrag4()
    {
        GameObject.Find ("Arrow3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);

        // Shows Arrow3 and adds s1_Drag1 to Beater once per bowl. The chain then waits for
        // BeaterOut.
        GameObject.Find ("Beater").AddComponent<s1_Drag1> ();
    }
    public void BeaterOut()
    {
        // Plays goodworksound and spiral6, clears the beater away, and then lowers the bowl.
        GameObject.Find ("goodworksound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral6").GetComponent<ParticleSystem> ().Play ();
        iTween.MoveTo (GameObject.Find ("Beater"), iTween.Hash ("x", 13f,"time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlOut", "oncompletetarget", this.gameObject));
    }
    public void BowlOut()
    {
        // Drops bowlN to y -6. Its oncomplete is BowlIn, which either brings in the next bowl or,
        // after bowl3, ends the round.
        iTween.MoveTo (GameObject.Find ("bowl" + counter), iTween.Hash ("y", -6f, "time", 1f, "easeType", iTween.EaseType.linear, "oncomplete", "BowlIn", "oncompletetarget", this.gameObject));
    }
    public void Step20()
    {
        // Only logs here, then delays the final step by another second. The next object therefore
        // starts moving about two seconds after bowl3 leaves.
        Debug.Log (" Next Button Comes in the Scene 1 .... Floor Slime ");
        Invoke("next1",1f);
    }

    public void next1()
    {
        particles ();
        // Bounces the next object to (4, -2.25). The empty oncomplete chains no further step.
        iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x",4f,"y",-2.25f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","",
            "oncompletetarget", this.gameObject));
    }
    void particles()
    {
        // Plays wellsound and spiral10 as the end-of-round effects.
        GameObject.Find ("wellsound").GetComponent<AudioSource> ().Play ();
        GameObject.Find ("spiral10").GetComponent<ParticleSystem> ().Play ();
    }
    void play()
    {
        // Loads the scene at build index 8 through LoadLevel.
        Application.LoadLevel (8);
    }
    void Update()
    {
        // Sets the orientation to LandscapeLeft every frame, which keeps the scene in that
        // orientation.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
