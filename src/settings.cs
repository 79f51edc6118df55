/*
 * Shows one of three backgrounds with a matching check mark, chosen by the "background" value in
 * PlayerPrefs, and opens or closes a pausing settings box. The button methods only store the
 * choice. Update reads it every frame and switches backgrounds[i] together with backcheck[i], so a
 * click shows on the next frame and the choice is kept between runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class settings : MonoBehaviour
{
    public GameObject[] backgrounds;
    public GameObject[] backcheck;
    public GameObject settingbox;
    void Start()
    {
        // Both arrays need at least three elements; index 0 is shown by default until a stored
        // choice is read.
        settingbox.SetActive(false);
        backgrounds[0].SetActive(true);
        backgrounds[1].SetActive(false);
        backgrounds[2].SetActive(false);
        backcheck[0].SetActive(true);
        backcheck[1].SetActive(false);
        backcheck[2].SetActive(false);

    }
    void Update()
    {
        print(PlayerPrefs.GetInt("background"));
        // Values other than 1, 2 or 3, such as the 0 that GetInt returns for an unset key, leave
        // the current objects as they are.
        if (PlayerPrefs.GetInt("background") ==1)
        {
            backgrounds[0].SetActive(true);
            backgrounds[1].SetActive(false);
            backgrounds[2].SetActive(false);
            backcheck[0].SetActive(true);
            backcheck[1].SetActive(false);
            backcheck[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("background") == 2)
        {
            backgrounds[0].SetActive(false);
            backgrounds[1].SetActive(true);
            backgrounds[2].SetActive(false);
            backcheck[0].SetActive(false);
            backcheck[1].SetActive(true);
            backcheck[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("background") ==3)
        {
            backgrounds[0].SetActive(false);
            backgrounds[1].SetActive(false);
            backgrounds[2].SetActive(true);
            backcheck[0].SetActive(false);
            backcheck[1].SetActive(false);
            backcheck[2].SetActive(true);
        }


    }
    public void button1()
    {
        PlayerPrefs.SetInt("background", 1);

    }
    public void button2()
    {
        PlayerPrefs.SetInt("background", 2);


    }
    public void button3()
    {
        print("3");
       PlayerPrefs.SetInt("background", 3);



    }
    public void settingdailog()
    {
        // Update still runs at timeScale 0, so a background picked while the box is open applies
        // at once.
        Time.timeScale = 0;
        RotateWheel.gameover = true;
        settingbox.SetActive(true);
    }
    public void settingclose()
    {
        Time.timeScale = 1;
        RotateWheel.gameover = false;
        settingbox.SetActive(false);
    }
}
