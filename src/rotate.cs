using UnityEngine;

public class rotate:MonoBehaviour
{

	public float Speed;
	public float Speed1;

	public float MinSpeed;
	public float MaxSpeed;
	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{

		// Speed is in degrees per frame, not per second, so the spin rate changes with the frame
		// rate.
		transform.Rotate (0, 0, Speed);


	}

	public void RandomSpeed()
	{
		// The float overload of Random.Range includes both MinSpeed and MaxSpeed.
		Speed = Random.Range (MinSpeed, MaxSpeed);
	}

}
