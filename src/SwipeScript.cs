/*
 * Spins this object with two speeds that run down each frame, and turns a quick left or down swipe
 * into a new random speed. Update first applies and decays both speeds, then reads the touches. A
 * touch's start position and time are stored on Began, and on Ended they decide whether it was a
 * swipe and which way. Speed turns the object about the back axis and Speed1 about the forward
 * axis, so they spin it in opposite directions.
 */
using UnityEngine;

public class SwipeScript : MonoBehaviour {

    private Vector2 fingerStartPos = Vector2.zero;
    private float fingerStartTime = 0.0f;
    private bool isSwipe = false;
    /// <summary>
    /// A swipe must travel more than 50 screen pixels in less than 0.5 seconds.
    /// </summary>
    private float minSwipeDist = 50.0f;
    private float maxSwipeTime = 0.5f;

    public float Speed;
    public float Speed1;
    public float MinSpeed;
    public float MaxSpeed;

        
    public void RandomSpeed ()
    {
        //Random value to set a speed
        if (Speed <= 0 || Speed < 500)
        {
            // Rerolls only while Speed is below 500, so a swipe during a fast spin keeps the
            // current speed.
            Speed = Random.Range(MinSpeed, MaxSpeed);
        }

    }
    public void RandomSpeed1()
    {
        // Rerolls when Speed1 is zero or less, or above 500.
        if (Speed1 <= 0 || Speed1 > 500)
        {
            Speed1 = Random.Range(MinSpeed, MaxSpeed);
        }
        // Any Speed1 above 300 then gets 500 added, e.g. a kept 400 becomes 900.
        if(Speed1 > 300 || Speed1 > 1200)
        {
            Speed1 += 500;
        }
    }
        
    private void Update()
    {

        if (Speed <= 0)
        {
            Speed = 0;

        }
        else
        {        
            // Degrees turned this frame are deltaTime times Speed, e.g. 600 at 60 frames per
            // second turns 10 degrees; Speed then drops by one per frame, so how fast it runs down
            // depends on frame rate.
            transform.Rotate(Vector3.back * Time.deltaTime * Speed); //Speed reduces overtime and 0 is when speed stops 
            Speed--;
        }

        if (Speed1 <= 0)
        {
            Speed1 = 0;


        }
        else
        {
            transform.Rotate(Vector3.forward * Time.deltaTime * Speed1);
            Speed1--;
        }


      
        if (Input.touchCount > 0)
        {
            // All touches share one start position and time, so with several fingers the latest
            // Began overwrites the others.
            foreach (Touch touch in Input.touches)
            {              
                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        isSwipe = true;
                        fingerStartTime = Time.time;
                        fingerStartPos = touch.position;
                        break;

                    case TouchPhase.Canceled:
                        isSwipe = false;
                        break;

                    case TouchPhase.Ended:

                        float gestureTime = Time.time - fingerStartTime;
                        float gestureDist = (touch.position - fingerStartPos).magnitude;
                        //Swipe detection
                        if (isSwipe  && gestureTime < maxSwipeTime && gestureDist > minSwipeDist)
                        {
                            Vector2 direction = touch.position - fingerStartPos;
                            Vector2 swipeType = Vector2.zero;

                            // The larger axis wins and a tie goes to vertical; Mathf.Sign reduces
                            // it to ±1, e.g. a movement of (-120, 30) gives (-1, 0), a left swipe.
                            if (Mathf.Abs(direction.x) > Mathf.Abs(direction.y))
                            {
                                swipeType = Vector2.right * Mathf.Sign(direction.x);
                            }
                            else
                            {
                                swipeType = Vector2.up * Mathf.Sign(direction.y);
                            }

                            // Only one component of swipeType is non-zero, so at most one of these
                            // blocks acts; right and up swipes change nothing.
                            if (swipeType.x != 0.0f)
                            {
                                if (swipeType.x > 0.0f)
                                {
                                    ///Right swipe                                 
                                }
                                else
                                {
                                    //Left swipe sets a random speed

                                    RandomSpeed ();


                                }
                            }

                            if (swipeType.y != 0.0f)
                            {
                                if (swipeType.y > 0.0f)
                                {
                                    // Up swipe
                                   
                                }
                                else
                                {
                                    // A down swipe rerolls Speed the same way a left swipe does.
                                    RandomSpeed();
                                   


                                }
                            }
                        }
                        break;
                }
            }
        }

       
}
}
