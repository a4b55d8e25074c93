using System.Xml;
using UnityEngine;

/// <summary>
/// Reads the texts of the language file, Resources/languages.xml, which holds one language element
/// for each LanguageHandler.currentLanguageIndex.
/// </summary>
public class languageSetup : MonoBehaviour {

	public static languageSetup mee;

	XmlDocument Texts = new XmlDocument();

	void Awake(){
		mee = this;
		Texts.LoadXml((Resources.Load("languages") as TextAsset).text);
	}

	/// <summary>
	/// The text of key in the current language; an empty string where the file has none.
	/// </summary>
	public string getTxtFromXml(string key){
		XmlNode text = Texts.DocumentElement.SelectNodes("language")[LanguageHandler.currentLanguageIndex].SelectSingleNode(key);
		return text != null ? text.InnerText : string.Empty;
	}
}
