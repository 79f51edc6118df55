/*
 * Keeps a selection screen in step with a saved spinner choice, and loads the saved cash balance.
 * On start it writes 0 to the "buget" pref once, guarded by the "Amount100" flag. It then copies
 * the stored value into the static cashamount, which other code can read without a reference to
 * this component. Every frame it reads the "spinner" pref, and for a value k from 0 to 14 it shows
 * spinners[k] and selectedbutton[k] and hides buybutton[k]. Every other slot in those arrays gets
 * the opposite state. The three arrays are parallel, so slot k in each must belong to the same
 * spinner.
 */
using UnityEngine;
using UnityEngine.UI;
using  DG.Tweening;

/// <summary>
/// Attach this to one scene object and fill the three arrays in the Inspector. This class writes
/// only "buget" and "Amount100" and never the "spinner" key. Whatever code changes that key
/// elsewhere shows up here on the next frame.
/// </summary>
public class SpinnerSelection : MonoBehaviour {

	/// <summary>
	/// Indexed directly by the "spinner" pref value. Each branch in Update touches slots 0 to 14,
	/// so the array needs at least 15 elements. A missing or unassigned slot makes that branch
	/// throw part way through, and the objects after it keep their state for that frame. Elements
	/// past index 14 are never touched.
	/// </summary>
	public GameObject[] spinners;
	/// <summary>
	/// Parallel to spinners: slot k is hidden while spinner k is selected and shown otherwise. Only
	/// the "spinner" value decides this; no other pref is read for it here.
	/// </summary>
	public GameObject[] buybutton;
	/// <summary>
	/// Also parallel to spinners. When a branch runs, only the slot at the selected index is left
	/// visible, as long as each slot holds a different GameObject.
	/// </summary>
	public GameObject[] selectedbutton;

	/// <summary>
	/// Static, so one value is shared by every instance and outlives scene loads. Start overwrites
	/// it with the saved "buget" value each time a SpinnerSelection starts. Any in-memory change
	/// that was not written to that key is lost at that point.
	/// </summary>
	public static int cashamount;
	public static int coinamount;

	public static int savecash;
	public static int savecoin;

	public static int LevelCounter;

	/// <summary>
	/// Runs once before the first Update. It makes sure the "buget" key has been written, then
	/// mirrors it into cashamount; nothing here reads or sets the spinner choice.
	/// </summary>
	void Start ()
	{
		// GetInt returns 0 for a key that was never set, so on a fresh install this condition
		// holds and the balance is reset. Once the flag is stored as 1, the block is skipped and
		// the saved balance carries over between launches.
		if (PlayerPrefs.GetInt ("Amount100") != 1)
		{

			// Zeroing the static before storing it keeps the in-memory and saved balances equal.
			// For example, a leftover 500 in cashamount is replaced by 0 on the first run.
			cashamount = 0;
			PlayerPrefs.SetInt ("buget", cashamount);
			// Save writes the changed prefs to disk right away, so the zero balance is kept even
			// if the app is stopped before a normal quit.
			PlayerPrefs.Save ();
			// The flag is written only after the balance is saved. If the app stops between the
			// two saves, the next launch repeats the reset instead of skipping it with no balance
			// stored.
			PlayerPrefs.SetInt ("Amount100", 1);
			PlayerPrefs.Save ();

		}
		// After the block above the flag equals 1 on every path, either because it was already set
		// or because it was just written, so this branch runs on each start.
		if (PlayerPrefs.GetInt ("Amount100") == 1)
		{
			cashamount = PlayerPrefs.GetInt ("buget");
		}
		// Reads the balance again with no condition and gets the same value loaded just above. The
		// static ends up equal to the stored "buget" value: 0 on the first launch, or 120 if 120
		// was saved earlier.
		cashamount = PlayerPrefs.GetInt ("buget");

	}
	// Update is called once per frame
	void Update () {

		// Each frame rebuilds the whole selection state from the "spinner" pref, so changes made
		// elsewhere to these objects' active state are overwritten within a frame. The conditions
		// are separate ifs, and each one calls GetInt afresh. Unless something triggered by
		// SetActive changes the key mid-frame, only the branch for the stored value runs. A
		// missing key reads as 0, so spinner 0 is the default. A value below 0 or above 14 matches
		// no branch, and every object keeps whatever state it had.
		if (PlayerPrefs.GetInt ("spinner") == 0) 
		{
			// Each branch sets three groups the same way. The selected index is turned on in
			// spinners and selectedbutton and off in buybutton, and the other 14 slots of each get
			// the opposite state.
			spinners [0].SetActive (true);
			spinners [1].SetActive (false);
			spinners [2].SetActive (false);
			spinners [3].SetActive (false);
			spinners [4].SetActive (false);
			spinners [5].SetActive (false);
			spinners [6].SetActive (false);
			spinners [7].SetActive (false);
			spinners [8].SetActive (false);
			spinners [9].SetActive (false);
			spinners [10].SetActive (false);
			spinners [11].SetActive (false);
			spinners [12].SetActive (false);
			spinners [13].SetActive (false);
			spinners [14].SetActive (false);

			// For the default choice, slot 0 is the only selected marker left on.
			selectedbutton [0].SetActive (true);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Slot 0 is hidden because spinner 0 is current; buy buttons 1 to 14 are shown.
			buybutton [0].SetActive (false);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 1: spinners[1] and selectedbutton[1] on, buybutton[1] off. In branches 0 to 6 the
		// true call comes first, but from value 7 onward the calls run in index order. Order
		// matters only if one GameObject sits in two slots of an array, in which case its last
		// call wins.
		if (PlayerPrefs.GetInt ("spinner") == 1) 
		{
			spinners [1].SetActive (true);
			spinners [0].SetActive (false);
			spinners [2].SetActive (false);
			spinners [3].SetActive (false);
			spinners [4].SetActive (false);
			spinners [5].SetActive (false);
			spinners [6].SetActive (false);
			spinners [7].SetActive (false);
			spinners [8].SetActive (false);
			spinners [9].SetActive (false);
			spinners [10].SetActive (false);
			spinners [11].SetActive (false);
			spinners [12].SetActive (false);
			spinners [13].SetActive (false);
			spinners [14].SetActive (false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (true);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[1] is off. Slot 0's buy button is shown again because spinner 0 is no
			// longer current.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (false);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}


		// Value 2. For example, switching from 1 on the next frame turns spinners[1] and
		// selectedbutton[1] off and brings buybutton[1] back, while slot 2 takes over in all three
		// arrays.
		if (PlayerPrefs.GetInt ("spinner") == 2) 
		{
			spinners [2].SetActive (true);
			spinners [1].SetActive (false);
			spinners [0].SetActive (false);
			spinners [3].SetActive (false);
			spinners [4].SetActive (false);
			spinners [5].SetActive (false);
			spinners [6].SetActive (false);
			spinners [7].SetActive (false);
			spinners [8].SetActive (false);
			spinners [9].SetActive (false);
			spinners [10].SetActive (false);
			spinners [11].SetActive (false);
			spinners [12].SetActive (false);
			spinners [13].SetActive (false);
			spinners [14].SetActive (false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (true);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// buybutton[2] is the hidden one. Nothing here loops over the arrays, so a spinner at
			// index 15 would need a branch of its own and a call for its slot in every existing
			// branch.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (false);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}


		// Value 3. All 45 objects are set on every frame while this value is stored, not only on
		// the frame it changes.
		if (PlayerPrefs.GetInt ("spinner") == 3) 
		{
			spinners [3].SetActive (true);
			spinners [1].SetActive (false);
			spinners [2].SetActive (false);
			spinners [0].SetActive (false);
			spinners [4].SetActive (false);
			spinners [5].SetActive (false);
			spinners [6].SetActive (false);
			spinners [7].SetActive (false);
			spinners [8].SetActive (false);
			spinners [9].SetActive (false);
			spinners [10].SetActive (false);
			spinners [11].SetActive (false);
			spinners [12].SetActive (false);
			spinners [13].SetActive (false);
			spinners [14].SetActive (false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (true);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[3] is off; the other fourteen buy buttons are on.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (false);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 4. Slot 0 is switched off in the fifth call instead of first, which gives the same
		// result because every slot from 0 to 14 is still covered.
		if (PlayerPrefs.GetInt ("spinner") == 4) 
		{
			spinners[4].SetActive(true);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[0].SetActive(false);
			spinners[5].SetActive(false);
			spinners[6].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (true);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// buybutton[4] is hidden and the other fourteen are shown.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (false);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 5. Setting an object to the state it already has does not run its OnEnable or
		// OnDisable again, so on later frames the repeat costs only the calls.
		if (PlayerPrefs.GetInt ("spinner") == 5) 
		{
			spinners[5].SetActive(true);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[0].SetActive(false);
			spinners[6].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (true);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[5] is off.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (false);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 6 is the last branch that switches the chosen spinner on before turning the others
		// off.
		if (PlayerPrefs.GetInt ("spinner") == 6) 
		{
			spinners [6].SetActive (true);
			spinners [1].SetActive (false);
			spinners [2].SetActive (false);
			spinners [3].SetActive (false);
			spinners [4].SetActive (false);
			spinners [5].SetActive (false);
			spinners [0].SetActive (false);
			spinners [7].SetActive (false);
			spinners [8].SetActive (false);
			spinners [9].SetActive (false);
			spinners [10].SetActive (false);
			spinners [11].SetActive (false);
			spinners [12].SetActive (false);
			spinners [13].SetActive (false);
			spinners [14].SetActive (false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (true);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);
		
			// buybutton[6] is hidden and the rest are visible.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (false);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// From value 7 on, the spinners group runs in the order 6, 1 to 5, 0, then 7 to 14. All
		// fifteen slots are still set, so the end state follows the same rule as the earlier
		// branches.
		if (PlayerPrefs.GetInt ("spinner") == 7) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(true);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (true);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[7] is off.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (false);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 8. For example, switching from 7 turns spinners[7] and selectedbutton[7] off,
		// shows buybutton[7] again, and hands slot 8 the selected state.
		if (PlayerPrefs.GetInt ("spinner") == 8) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(true);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (true);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// buybutton[8] is the hidden one here.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (false);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 9, set the same way for all three arrays.
		if (PlayerPrefs.GetInt ("spinner") == 9) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(true);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (true);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[9] is off.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (false);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 10. GetInt has been called once for each earlier condition, so by the time this
		// branch runs, the pref has been read eleven times this frame.
		if (PlayerPrefs.GetInt ("spinner") == 10) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(true);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (true);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// buybutton[10] is hidden and the others are shown.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (false);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 11, same pattern: spinners[11] and selectedbutton[11] on, buybutton[11] off.
		if (PlayerPrefs.GetInt ("spinner") == 11) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(true);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (true);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// Only buybutton[11] is off.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (false);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 12.
		if (PlayerPrefs.GetInt ("spinner") == 12) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(true);
			spinners[13].SetActive(false);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (true);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (false);

			// buybutton[12] is the hidden one.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (false);
			buybutton [13].SetActive (true);
			buybutton [14].SetActive (true);
		}

		// Value 13. Fourteen of the fifteen conditions have been checked by this point, and only
		// the check for 14 follows.
		if (PlayerPrefs.GetInt ("spinner") == 13) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(true);
			spinners[14].SetActive(false);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (true);
			selectedbutton [14].SetActive (false);

			// Only buybutton[13] is off.
			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (false);
			buybutton [14].SetActive (true);
		}

		// Value 14 is the highest value handled. Any value of 15 or more fails every condition and
		// leaves the screen as the last matching frame set it.
		if (PlayerPrefs.GetInt ("spinner") == 14) 
		{
			spinners[6].SetActive(false);
			spinners[1].SetActive(false);
			spinners[2].SetActive(false);
			spinners[3].SetActive(false);
			spinners[4].SetActive(false);
			spinners[5].SetActive(false);
			spinners[0].SetActive(false);
			spinners[7].SetActive(false);
			spinners[8].SetActive(false);
			spinners[9].SetActive(false);
			spinners[10].SetActive(false);
			spinners[11].SetActive(false);
			spinners[12].SetActive(false);
			spinners[13].SetActive(false);
			spinners[14].SetActive(true);

			selectedbutton [0].SetActive (false);
			selectedbutton [1].SetActive (false);
			selectedbutton [2].SetActive (false);
			selectedbutton [3].SetActive (false);
			selectedbutton [4].SetActive (false);
			selectedbutton [5].SetActive (false);
			selectedbutton [6].SetActive (false);
			selectedbutton [7].SetActive (false);
			selectedbutton [8].SetActive (false);
			selectedbutton [9].SetActive (false);
			selectedbutton [10].SetActive (false);
			selectedbutton [11].SetActive (false);
			selectedbutton [12].SetActive (false);
			selectedbutton [13].SetActive (false);
			selectedbutton [14].SetActive (true);

			buybutton [0].SetActive (true);
			buybutton [1].SetActive (true);
			buybutton [2].SetActive (true);
			buybutton [3].SetActive (true);
			buybutton [4].SetActive (true);
			buybutton [5].SetActive (true);
			buybutton [6].SetActive (true);
			buybutton [7].SetActive (true);
			buybutton [8].SetActive (true);
			buybutton [9].SetActive (true);
			buybutton [10].SetActive (true);
			buybutton [11].SetActive (true);
			buybutton [12].SetActive (true);
			buybutton [13].SetActive (true);
			// This is the final call of the frame for value 14. After it the screen matches the
			// stored choice until the next frame applies it again.
			buybutton [14].SetActive (false);
		}
	}
}
