/*
 * Spins the object in two opposite directions, using speeds that drop by one unit per frame. It is
 * driven by swipes of the first touch: the start position is saved when the touch begins and
 * compared with the position where it ends. An upward swipe longer than minSwipeDistY calls
 * RandomSpeed1, and a downward one calls RandomSpeed.
 */
using UnityEngine;
using UnityEngine.UI;

public class swiper : MonoBehaviour
{

    public float Speed;
    public float Speed1;
    public float MinSpeed, MaxSpeed;

    public float minSwipeDistY;
    public float minSwipeDistX;
    private Vector2 startPos;
   
    /// <summary>
    /// A swipe made while Speed is between 300 and 500 keeps the current value and adds the 500
    /// boost, so a Speed of 400 jumps to 900.
    /// </summary>
    public void RandomSpeed()
    {
        if (Speed <= 0 || Speed > 500)
        {
            Speed = Random.Range(MinSpeed, MaxSpeed);

        }

        if (Speed > 300 || Speed > 1200)
        {
            Speed = Speed + 500;

        }

    }
    public void RandomSpeed1()
    {

        if (Speed1 <= 0 || Speed1 > 500)
        {
            Speed1 = Random.Range(MinSpeed, MaxSpeed);

        }
        if (Speed1 > 300 || Speed1 > 1200)
        {
            Speed1 = Speed1 + 500;
        }
    }



    void Update()
    {

        // Clamping to zero stops a decrement below zero from reversing the spin; 0.5 becomes -0.5
        // for one frame and is then reset to 0.
        if (Speed <= 0)
        {
            Speed = 0;
        }
        else
        {
            transform.Rotate(Vector3.back * Time.deltaTime * Speed);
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
            // Only the first touch is tracked. Each Began overwrites startPos, and phases other
            // than Began and Ended do nothing.
            Touch touch = Input.touches[0];

            switch (touch.phase)
            {
                case TouchPhase.Began:
                    startPos = touch.position;//vector2 position where swippe start(mouse down)
                    break;
                case TouchPhase.Ended:
                    // Zeroing x leaves the absolute y difference. A start y of 100 and an end y of
                    // 400 give 300, which passes a minSwipeDistY of 50, and the positive sign
                    // marks an upward swipe.
                    float swipeDistVertical = (new Vector3(0, touch.position.y, 0) - new Vector3(0, startPos.y, 0)).magnitude;

                    if (swipeDistVertical > minSwipeDistY)
                    {
                        float swipeValue = Mathf.Sign(touch.position.y - startPos.y); //currentswippe position control



                        if (swipeValue > 0)
                        {
                          
                            RandomSpeed1();
                        }
                        else if (swipeValue < 0)
                        {
                           
                            RandomSpeed();
                        }

                    }





                    //swippe horizontal
                    float swipeDistHorizontal = (new Vector3(touch.position.x, 0, 0) - new Vector3(startPos.x, 0, 0)).magnitude;
                    // Horizontal distance and direction are measured the same way, and neither
                    // branch changes the speeds.
                    if (swipeDistHorizontal > minSwipeDistX)
                    {
                        float swipeValue = Mathf.Sign(touch.position.x - startPos.x);
                        if (swipeValue > 0)//right swippe
                        {
                        }
                        else if (swipeValue < 0)//left swippe
                        {
                        }
                    }

                    break;
            }

        }



    }

}
