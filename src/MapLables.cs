/*
 * Sets ten map labels to one language's strings when languageselect is called; until then the
 * labels keep the text they already had.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapLables : MonoBehaviour {
	/// <summary>
	/// All ten must be assigned before languageselect runs, since every branch writes each one; a
	/// missing one throws partway, leaving earlier labels already changed.
	/// </summary>
	public Text housetext, looshed, forest, stream, seedbarn, cowbarn, field, well, cellar, closemap;

	void Start() {
		
	}

	void Update() {
		
	}
	
	/// <summary>
	/// 0 is English, 1 Swedish, 2 Russian and 3 Ukrainian; any other value, such as 4, leaves all
	/// labels unchanged.
	/// </summary>
	public void languageselect (int whichlanguage) {
		if (whichlanguage == 0) {
			housetext.text = "House";
			looshed.text = "Loo & Shed";
			forest.text = "Forest";
			stream.text = "Stream";
			seedbarn.text = "Seed Barn";
			cowbarn.text = "Cow Barn";
			field.text = "Field";
			well.text = "Well";
			cellar.text = "Root Cellar";
			closemap.text = "Close Map";
		}else if (whichlanguage == 1) {
			housetext.text = "Bostadshus";
			looshed.text = "Dass & Bod";
			forest.text = "Skog";
			stream.text = "Ström";
			seedbarn.text = "Loge";
			cowbarn.text = "Lada";
			field.text = "Åker";
			well.text = "Brunn";
			cellar.text = "Jordkällare";
			closemap.text = "Stäng Karta";
		} else if (whichlanguage == 2) {
			housetext.text = "Дом";
			looshed.text = "Сарай и туалет";
			forest.text = "Лес";
			stream.text = "Ручей";
			seedbarn.text = "Амбар";
			cowbarn.text = "Хлев";
			field.text = "Поле";
			well.text = "Колодец";
			cellar.text = "Погреб";
			closemap.text = "Закрыть карту";
		} else if (whichlanguage == 3) {
			housetext.text = "Будинок";
			looshed.text = "Сарай і туалет";
			forest.text = "Ліс";
			stream.text = "Струмок";
			seedbarn.text = "Комора";
			cowbarn.text = "Хлів";
			field.text = "Поле";
			well.text = "Криниця";
			cellar.text = "Погріб";
			closemap.text = "Закрити мапу";
		}
	}
}
