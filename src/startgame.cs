using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Start and Update are empty, so this component changes no state.
/// </summary>
public class startgame : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
