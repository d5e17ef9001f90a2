using UnityEngine;

using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

/// <summary>
/// Holds no behaviour; NightVisionButton in Game does the toggling.
/// </summary>
public class ToggleNightVision : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
