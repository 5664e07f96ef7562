using UnityEngine;

public class parpadeo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// A new random intensity from 1 to 8 every frame, so the flicker rate follows the frame
		// rate.
		GetComponent<Light> ().intensity = Random.Range (1.00f, 8.00f);

	}
}
