/*
 * Resumes the game by setting Unity's time scale back to 1 when SaveMe is called.
 */
using UnityEngine;

public class GameUI : MonoBehaviour {

	public void SaveMe()
	{
		Time.timeScale = 1;
	}
}
