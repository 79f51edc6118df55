using UnityEngine;
using DG.Tweening;


public class SpriteControl : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		DetectKey ();
	}

	void DetectKey()
	{
		// GetKeyUp is true only on the frame the key is released.
		if(Input.GetKeyUp(KeyCode.LeftArrow))
		{
			DamagePopUp.ShowMessage ("+25", transform.position);
		}
	}
}
