using UnityEngine;

public class particalscript : MonoBehaviour {
	private float duration;
	public GameObject x;
	// Use this for initialization
	void Start () {
		duration = GetComponent<ParticleSystem> ().duration;
	}
	
	// Update is called once per frame
	void Update () {
		// Duration is read once in Start; x is hidden only when it is exactly 3.
		if (duration == 3.0f) {
			x.SetActive (false);
		}
	}
}
