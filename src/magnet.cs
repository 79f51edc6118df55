/*
 * Pulls this rigidbody toward the object named Magnet while it is inside a trigger tagged Magnet.
 */
using UnityEngine;


public class magnet : MonoBehaviour {
	public bool inside;





	private float radius=5.0f;
	private float force=100.0f;
	private Transform magnet1;
	public Rigidbody rb;
	void Start()
	{
		rb=GetComponent<Rigidbody> ();
		magnet1 = GameObject.Find ("Magnet").GetComponent<Transform>();
		inside = false;


	}


	void OnTriggerEnter(Collider other)
		{
			if (other.gameObject.tag == "Magnet")
			{
				inside = true;


			}
		}

		// called when the cube exits the collider
		void OnTriggerExit(Collider other)
		{
			if (other.gameObject.tag == "Magnet")
			{
				inside = false;
			}
		}

		void FixedUpdate ()
		{
		if (inside == true) {

			Vector3 toCentre = magnet1.position - transform.position;
			// Scales the pull by distance: at 2 units, (5-2)/5 = 0.6, giving a force of 100*2*0.6
			// = 120; past 5 units the factor turns negative.
			float forceAmount = (radius - toCentre.magnitude) / radius;
			rb.AddForce (force * toCentre * forceAmount);
		}
		}
}
