/*
 * Spins the object from touch drags. A drag over the left texture calls RandomSpeed and a drag
 * over the right one calls RandomSpeed1. Update turns those two speeds into opposite rotations
 * that slow by one unit per frame until they reach zero.
 */
using UnityEngine.UI;
using UnityEngine;

public class spinner : MonoBehaviour
{
    public GUITexture left, right;
    public float verticalSpeed;
    public float horozontalSpeed;
    private float v;
    private float h;
    public float Speed;
    public float Speed1;


    public float MinSpeed, MaxSpeed;

    void Start()
    {
    }
    /// <summary>
    /// Re-rolls Speed between MinSpeed and MaxSpeed when it is stopped or above 500, then adds 500
    /// to any value over 300. A roll of 350 becomes 850, while a running Speed of 200 is left
    /// unchanged.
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
      
        if(Speed<=0)
        {
            Speed = 0;
        }
        else
        {
            // Speed turns toward Vector3.back and Speed1 toward Vector3.forward on the same
            // transform, so when both run the visible spin is their difference. The decrement
            // happens per frame, so spin-down time depends on the frame rate.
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
        foreach (Touch t in Input.touches)
        {
            if (t.phase == TouchPhase.Moved && left.HitTest(t.position))
            {
                v = verticalSpeed * t.deltaPosition.x;
                RandomSpeed();
                h = horozontalSpeed * t.deltaPosition.y;
                Debug.Log("left");




            }
            else if (t.phase == TouchPhase.Stationary && left.HitTest(t.position))
            {
            }
         
            if (t.phase == TouchPhase.Moved && right.HitTest(t.position))
            {
                v = verticalSpeed * t.deltaPosition.x;
                RandomSpeed1();
                h = horozontalSpeed * t.deltaPosition.y;
                Debug.Log("left");




            }
            else if (t.phase == TouchPhase.Stationary && right.HitTest(t.position))
            {
            }
           
         }
    }

}
