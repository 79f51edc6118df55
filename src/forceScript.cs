/*
 * Pushes this Rigidbody up on a mouse click or while Space is held. Each held physics step also
 * schedules an equal downward push half a second later. A mass of 1000 goes back to 1 after 0.3
 * seconds, or on entering a trigger tagged spinner.
 */
using UnityEngine;

public class forceScript : MonoBehaviour {

	public Rigidbody rb;
	public float jumpSpeed = 5f;
	public float jumpforce = 30f;


	// Use this for initialization
     void Start () {
	
		rb = GetComponent<Rigidbody> ();
	}
	
	// Update is called once per frame
	void Update () {
	                  
	}


	
private	 void OnMouseDown()
	{
		rb.AddForce (Vector3.up * jumpSpeed);
	}

  private void FixedUpdate () {

					
		if (Input.GetKey (KeyCode.Space)) {
			
			rb.AddForce (Vector3.up * jumpSpeed);
			Invoke ("delay", 0.5f);
	
		}

		if (rb.mass == 1000) {
			// Schedules again on every physics step while mass stays 1000; setmass cancels the
			// rest.
			Invoke ("setmass", .3f);
			print ("p");
		}

	}

	 public  void OnTriggerEnter(Collider col) {

		if(col.gameObject.tag =="spinner") 
		
		{
			rb.mass = 1;
			print ("count1");
		}
	}

	void delay()
	{
		rb.AddForce  (Vector3.down * jumpSpeed);

	}

	void setmass()
	{
	  rb.mass = 1;
	  CancelInvoke ("setmass");
	}

}
