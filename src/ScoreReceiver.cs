/*
 * Copies saved per-level float values from PlayerPrefs into the select-level menu's elements at
 * startup. Keys are "L" plus a level number 1 to 20 plus a digit 1 to 3, giving 60 keys. They fill
 * Elements 20 through 79 in order, so key L{n}{k} lands at index 20 + 3·(n−1) + (k−1); for L52
 * that is 20 + 12 + 1 = 33. A key never saved reads as GetFloat's default of 0.
 */
using UnityEngine;

public class ScoreReceiver : MonoBehaviour
{
	/// <summary>
	/// Needs at least 80 elements; indices below 20 are not touched here.
	/// </summary>
	public MenuWindow selectLevelMenu;

	/// <summary>
	/// Runs once per scene load, so values saved later appear only after Start runs again.
	/// </summary>
	public virtual void Start ()
	{
		// Level 1 fills indices 20 to 22.
		selectLevelMenu.Elements[20].parameterFloat = PlayerPrefs.GetFloat("L11");
		selectLevelMenu.Elements[21].parameterFloat = PlayerPrefs.GetFloat("L12");
		selectLevelMenu.Elements[22].parameterFloat = PlayerPrefs.GetFloat("L13");
		// Level 2 begins at 20 + 3 = 23.
		selectLevelMenu.Elements[23].parameterFloat = PlayerPrefs.GetFloat("L21");
		selectLevelMenu.Elements[24].parameterFloat = PlayerPrefs.GetFloat("L22");
		selectLevelMenu.Elements[25].parameterFloat = PlayerPrefs.GetFloat("L23");
		selectLevelMenu.Elements[26].parameterFloat = PlayerPrefs.GetFloat("L31");
		selectLevelMenu.Elements[27].parameterFloat = PlayerPrefs.GetFloat("L32");
		selectLevelMenu.Elements[28].parameterFloat = PlayerPrefs.GetFloat("L33");
		selectLevelMenu.Elements[29].parameterFloat = PlayerPrefs.GetFloat("L41");
		selectLevelMenu.Elements[30].parameterFloat = PlayerPrefs.GetFloat("L42");
		selectLevelMenu.Elements[31].parameterFloat = PlayerPrefs.GetFloat("L43");
		// Level 5 begins at 20 + 3·4 = 32.
		selectLevelMenu.Elements[32].parameterFloat = PlayerPrefs.GetFloat("L51");
		selectLevelMenu.Elements[33].parameterFloat = PlayerPrefs.GetFloat("L52");
		selectLevelMenu.Elements[34].parameterFloat = PlayerPrefs.GetFloat("L53");
		selectLevelMenu.Elements[35].parameterFloat = PlayerPrefs.GetFloat("L61");
		selectLevelMenu.Elements[36].parameterFloat = PlayerPrefs.GetFloat("L62");
		selectLevelMenu.Elements[37].parameterFloat = PlayerPrefs.GetFloat("L63");
		selectLevelMenu.Elements[38].parameterFloat = PlayerPrefs.GetFloat("L71");
		selectLevelMenu.Elements[39].parameterFloat = PlayerPrefs.GetFloat("L72");
		selectLevelMenu.Elements[40].parameterFloat = PlayerPrefs.GetFloat("L73");
		selectLevelMenu.Elements[41].parameterFloat = PlayerPrefs.GetFloat("L81");
		selectLevelMenu.Elements[42].parameterFloat = PlayerPrefs.GetFloat("L82");
		selectLevelMenu.Elements[43].parameterFloat = PlayerPrefs.GetFloat("L83");
		selectLevelMenu.Elements[44].parameterFloat = PlayerPrefs.GetFloat("L91");
		selectLevelMenu.Elements[45].parameterFloat = PlayerPrefs.GetFloat("L92");
		selectLevelMenu.Elements[46].parameterFloat = PlayerPrefs.GetFloat("L93");
		// From level 10 the key has one more digit, as in L101, yet the index still follows 20 +
		// 3·9 = 47.
		selectLevelMenu.Elements[47].parameterFloat = PlayerPrefs.GetFloat("L101");
		selectLevelMenu.Elements[48].parameterFloat = PlayerPrefs.GetFloat("L102");
		selectLevelMenu.Elements[49].parameterFloat = PlayerPrefs.GetFloat("L103");
		selectLevelMenu.Elements[50].parameterFloat = PlayerPrefs.GetFloat("L111");
		selectLevelMenu.Elements[51].parameterFloat = PlayerPrefs.GetFloat("L112");
		selectLevelMenu.Elements[52].parameterFloat = PlayerPrefs.GetFloat("L113");
		selectLevelMenu.Elements[53].parameterFloat = PlayerPrefs.GetFloat("L121");
		selectLevelMenu.Elements[54].parameterFloat = PlayerPrefs.GetFloat("L122");
		selectLevelMenu.Elements[55].parameterFloat = PlayerPrefs.GetFloat("L123");
		// Level 13 begins at 20 + 3·12 = 56.
		selectLevelMenu.Elements[56].parameterFloat = PlayerPrefs.GetFloat("L131");
		selectLevelMenu.Elements[57].parameterFloat = PlayerPrefs.GetFloat("L132");
		selectLevelMenu.Elements[58].parameterFloat = PlayerPrefs.GetFloat("L133");
		selectLevelMenu.Elements[59].parameterFloat = PlayerPrefs.GetFloat("L141");
		selectLevelMenu.Elements[60].parameterFloat = PlayerPrefs.GetFloat("L142");
		selectLevelMenu.Elements[61].parameterFloat = PlayerPrefs.GetFloat("L143");
		selectLevelMenu.Elements[62].parameterFloat = PlayerPrefs.GetFloat("L151");
		selectLevelMenu.Elements[63].parameterFloat = PlayerPrefs.GetFloat("L152");
		selectLevelMenu.Elements[64].parameterFloat = PlayerPrefs.GetFloat("L153");
		selectLevelMenu.Elements[65].parameterFloat = PlayerPrefs.GetFloat("L161");
		selectLevelMenu.Elements[66].parameterFloat = PlayerPrefs.GetFloat("L162");
		selectLevelMenu.Elements[67].parameterFloat = PlayerPrefs.GetFloat("L163");
		// Level 17 begins at 20 + 3·16 = 68.
		selectLevelMenu.Elements[68].parameterFloat = PlayerPrefs.GetFloat("L171");
		selectLevelMenu.Elements[69].parameterFloat = PlayerPrefs.GetFloat("L172");
		selectLevelMenu.Elements[70].parameterFloat = PlayerPrefs.GetFloat("L173");
		selectLevelMenu.Elements[71].parameterFloat = PlayerPrefs.GetFloat("L181");
		selectLevelMenu.Elements[72].parameterFloat = PlayerPrefs.GetFloat("L182");
		selectLevelMenu.Elements[73].parameterFloat = PlayerPrefs.GetFloat("L183");
		selectLevelMenu.Elements[74].parameterFloat = PlayerPrefs.GetFloat("L191");
		selectLevelMenu.Elements[75].parameterFloat = PlayerPrefs.GetFloat("L192");
		selectLevelMenu.Elements[76].parameterFloat = PlayerPrefs.GetFloat("L193");
		// Level 20 fills 77 to 79, the highest indices read.
		selectLevelMenu.Elements[77].parameterFloat = PlayerPrefs.GetFloat("L201");
		selectLevelMenu.Elements[78].parameterFloat = PlayerPrefs.GetFloat("L202");
		selectLevelMenu.Elements[79].parameterFloat = PlayerPrefs.GetFloat("L203");
	}
}
