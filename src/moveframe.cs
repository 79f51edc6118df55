/*
 * Slides a panel toward farLeft on every frame while the static pressedForward is set, and
 * otherwise toward farRight while pressedBack is set. Start sets both flags true, so the panel
 * first heads left.
 */
using UnityEngine;

public class moveframe : MonoBehaviour {
	
	public static bool pressedForward ;
	
	public GameObject panel;
	public GameObject farLeft;
	public GameObject farRight;
	
	public bool pressedBack = true;
	
	public int speed;
	
	void Start () 
	{
		pressedBack = true;
		pressedForward = true;
	}
	
	void Update () 
	{
		// Lerp moves the panel this fraction of the remaining distance on each frame. Speed 5 at
		// 60 fps gives about 0.083, and a step of 1 or more snaps straight to the target.
		float step = speed * Time.deltaTime;
		
		if (pressedForward == true) 
		{
			panel.transform.position = Vector3.Lerp (panel.transform.position, farLeft.transform.position , step);
		}
		else if (pressedBack == true) 
		{
			panel.transform.position = Vector3.Lerp (panel.transform.position, farRight.transform.position , step);
		}
		
		
		
		
		
	}
	
}
