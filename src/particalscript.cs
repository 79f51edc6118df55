using UnityEngine;

public class particalscript : MonoBehaviour {
	private float p;
	public GameObject x;
	// Use this for initialization
	void Start () {
		p = GetComponent<ParticleSystem> ().duration;
	}
	
	// Update is called once per frame
	void Update () {
		// Duration is read once in Start; x is hidden only when it is exactly 3.
		if (p == 3.0f) {
			x.SetActive (false);
		}
	}
}
