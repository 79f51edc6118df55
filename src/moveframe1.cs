/*
 * Works like moveframe but has its own static pressedForward, separate from moveframe's. Start
 * sets that flag false, so the panel eases toward farRight until pressedForward turns true.
 */
using UnityEngine;

public class moveframe1 : MonoBehaviour
{

    public static bool pressedForward;

    public GameObject panel;
    public GameObject farLeft;
    public GameObject farRight;

    public bool pressedBack = true;

    public int speed;

    void Start()
    {
        pressedBack = true;
        pressedForward = false;
    }

    void Update()
    {
        float step = speed * Time.deltaTime;

        if (pressedForward == true)
        {
            panel.transform.position = Vector3.Lerp(panel.transform.position, farLeft.transform.position, step);
        }
        else if (pressedBack == true)
        {
            panel.transform.position = Vector3.Lerp(panel.transform.position, farRight.transform.position, step);
        }





    }

}
