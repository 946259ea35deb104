/*
 * At start, replaces the content of the sibling Text with the Korean, Traditional Chinese or
 * Japanese string that matches the device's system language; any other language keeps the text as
 * authored.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
	[Multiline(10)] public string JapaneseText;
	public int JapaneseFontSize;

	[Multiline(10)] public string koreanText;
	public int koreanFontSize;

	[Multiline(10)] public string ChineseText;
	public int ChineseFontSize;

	void Start()
	{
		Text Result = GetComponent<Text>();

		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			Result.text = koreanText;
			
			// A font size of 0 keeps the Text's current size.
			if(koreanFontSize != 0)
			{
				Result.fontSize = koreanFontSize;
			}
		}
		if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
		{
			Result.text = ChineseText;

			if (ChineseFontSize != 0)
			{
				Result.fontSize = ChineseFontSize;
			}
		}
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			Result.text = JapaneseText;

			if (JapaneseFontSize != 0)
			{
				Result.fontSize = JapaneseFontSize;
			}
		}
	}
}
