using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Floating text such as "+25" on a popup Text. ShowMessage puts it at a position; it then rises
/// and hides itself after a second.
/// </summary>
public class DamagePopUp : MonoBehaviour {

	public static DamagePopUp popup;
	public Text message;
	public float risespeed = 50f;
	public float showtime = 1f;

	void Awake()
	{
		popup = this;
		gameObject.SetActive (false);
	}

	// Update is called once per frame
	void Update () {
		transform.position = transform.position + Vector3.up * Time.deltaTime * risespeed;
	}

	public static void ShowMessage(string text, Vector3 position)
	{
		popup.message.text = text;
		popup.transform.position = position;
		popup.gameObject.SetActive (true);
		popup.CancelInvoke ("hide");
		popup.Invoke ("hide", popup.showtime);
	}

	void hide()
	{
		gameObject.SetActive (false);
	}
}
