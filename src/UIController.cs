/*
 * Routes menu button names to actions: Play shows an interstitial ad, marks the menu as loading,
 * then switches scenes after a delay; other names open a store page or quit.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class UIController : MonoBehaviour {
	Mainmeu mainMenu;
	static Dictionary<string,int>bo;

	private void Awake()
	{
		mainMenu = (Mainmeu)FindObjectOfType(typeof(Mainmeu));
		// Preloads the interstitial so Play can show it.
		AdmobAd.Instance ().LoadInterstitialAd (true);
	}

	public  void Buttons(string name)
	{
		switch (name) 
		{
		
		case "Play":
			AdmobAd.Instance ().ShowInterstitialAd ();
			mainMenu.isloading=true;
			StartCoroutine (WaitForAd ());
			break;
		case "More Games":
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Publisher");
			break;
		case "Exit":
			Application.Quit ();
			break;
		
		}
	}
	IEnumerator WaitForAd()
	{
		// Half-second pause before the scene change.
		yield return new WaitForSeconds (.5f);
		
		Application.LoadLevel ("Level Selection");
		
	}

}
