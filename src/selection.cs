/*
 * Shows four selection buttons that stay disabled for the first second. A choice stores its number
 * in GameManager.SelectionButton and loads scene 2.
 */
using UnityEngine;

public class selection : MonoBehaviour
{
	private void Start()
	{
		TsAdsManager.InitializeAdmobInterstitial();
		// The bound 5 covers Button1 to Button4, and each button's tk2dButton and BoxCollider are
		// turned off.
		for (int i = 1; i < 5; i++)
		{
			GameObject.Find("Button" + i).GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("Button" + i).GetComponent<BoxCollider>().enabled = false;
		}
		Invoke("ButtonsTrue", 1f);
	}

	public void ButtonsTrue()
	{
		for (int i = 1; i < 5; i++)
		{
			GameObject.Find("Button" + i).GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("Button" + i).GetComponent<BoxCollider>().enabled = true;
		}
	}

	public void Button(int num)
	{
		// The chosen number goes into the GameManager singleton before scene 2 is requested.
		GameManager.Instance.SelectionButton = num;
		Debug.Log(" Button Selected is  =  " + num);
		Application.LoadLevel(2);
		for (int i = 1; i < 5; i++)
		{
			GameObject.Find("Button" + i).GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("Button" + i).GetComponent<BoxCollider>().enabled = false;
		}
	}

	private void Update()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
