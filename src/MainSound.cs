using UnityEngine;

public class MainSound : MonoBehaviour {

	/// <summary>
	/// Audio sources are assigned in the Inspector and held here for later use.
	/// </summary>
	public AudioSource[] audio;
    private AudioSource audioS;

	// Use this for initialization
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 

	}
}
