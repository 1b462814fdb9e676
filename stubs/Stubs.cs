// Stand-ins for the Unity engine and the AdColony, AdMob and native pop-up plugins.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		static List<Object> objects = new List<Object>();

		public Object()
		{
			objects.Add(this);
			// The engine wakes each new component.
			GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public static Object FindObjectOfType(Type type)
		{
			return objects.FindLast(type.IsInstanceOfType);
		}
	}

	public class GameObject : Object {
	}

	public class MonoBehaviour : Object {
		/// <summary>
		/// Runs the whole routine at once in this stub, unlike Unity, which resumes it frame by
		/// frame after each yield.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext()) {
			}
		}
	}

	public class WaitForSeconds {
		/// <summary>
		/// Delays nothing here, unlike Unity, where yielding it pauses a coroutine for that many
		/// seconds.
		/// </summary>
		public WaitForSeconds(float seconds)
		{
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static bool isPlaying;

		public static void OpenURL(string url)
		{
			Console.WriteLine("Opened " + url);
		}

		public static void Quit()
		{
			isPlaying = false;
		}

		public static void LoadLevel(string name)
		{
			Console.WriteLine("Loaded " + name);
		}
	}
}

namespace UnityEngine.UI {
}

public static class AdColony {
	public static Action<bool, string, int> OnV4VCResult;
	static HashSet<string> ready = new HashSet<string>();

	public static void Configure(string version, string appId, string[] zoneIds)
	{
		// A configured zone has a video ready until it is watched.
		ready.UnionWith(zoneIds);
	}

	public static bool IsV4VCAvailable(string zoneId)
	{
		return ready.Contains(zoneId);
	}

	public static void ShowV4VC(bool popup, string zoneId)
	{
		ready.Remove(zoneId);
		OnV4VCResult(true, "Reward", 1);
	}
}

public class AdmobAd {
	static AdmobAd instance = new AdmobAd();
	bool loaded;

	public static AdmobAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd(bool preload)
	{
		loaded = true;
	}

	public void ShowInterstitialAd()
	{
		if (loaded)
			Console.WriteLine("Interstitial ad");
		loaded = false;
	}
}

public class MobileNativeMessage {
	public MobileNativeMessage(string title, string message)
	{
		Console.WriteLine(title + ": " + message);
	}
}
