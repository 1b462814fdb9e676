/*
 * Holds one public isloading flag on a component with no behaviour of its own.
 */
using UnityEngine;

public class Mainmeu : MonoBehaviour {
	public bool isloading;
}
