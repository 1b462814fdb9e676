/*
 * Plays an AdColony rewarded video for one zone and, when the reward succeeds, calls SaveMe on the
 * scene's GameUI.
 */
using UnityEngine;

public class AdColony_v4v : MonoBehaviour {
	
	public float versionCode;
	GameUI gameUI;
	public  string adColony_ZoneId = "YOUR_ADCOLONY_ZONE_ID";
	public  string adColony_AppId = "YOUR_ADCOLONY_APP_ID";

	private void Awake()
	{
		AdColony.OnV4VCResult = Result_V4V; //v4v Result Callback
		// versionCode is passed in its ToString form; for example, 1.2 becomes "1.2".
		AdColony.Configure(versionCode.ToString(),adColony_AppId,new [] { adColony_ZoneId });
		gameUI=(GameUI)GameObject.FindObjectOfType(typeof(GameUI));
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Watch_Video(){
		
		if(AdColony.IsV4VCAvailable(adColony_ZoneId)){
			
			AdColony.ShowV4VC( false, adColony_ZoneId );
			
		}
		else {
			new MobileNativeMessage("Sorry","Video is not available yet!");
			// Configures again with the same app and zone values before the next attempt.
			AdColony.Configure(versionCode.ToString(),adColony_AppId,new [] { adColony_ZoneId });
		}
	}
	
	/// <summary>
	/// Ignores name and amount: only success decides between SaveMe and an error message.
	/// </summary>
	void Result_V4V( bool success, string name, int amount )
	{
		if(success) {
			gameUI.SaveMe();
		}
		else {
				new MobileNativeMessage("Sorry","Some Problem Occured");
		     //Show Failure
		}
	}
}
