using UnityEngine;
using UnityEngine.UI;

public class ScoreCounter: MonoBehaviour
{





	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	public void OnTriggerEnter(Collider col)
	{




		if (col.gameObject.tag == "spinner") {
		} 
	}
}
