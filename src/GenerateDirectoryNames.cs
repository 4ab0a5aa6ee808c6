/*
 * Builds a directory list from a CSV text asset, with one cloned button per line of last name,
 * first name and address. Each entry's text is padded with dots to the template text's length. A
 * button whose address equals a LocationNodePresenter's locationAddress gets that location on its
 * DirectoryButton. Buttons fill a column downwards and start a new column to the right near the
 * parent's bottom; afterwards the parent is widened to fit and the template is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class GenerateDirectoryNames : MonoBehaviour
{
	public Button nameTemplate;
	public TextAsset csvFile;

	public float columnSpacing = 0.025f;

	private Vector2 increments;
	private Vector2 nextNamePosition;
	private int originalTextLength;
	private LocationNodePresenter[] locations;

	private void Start()
	{
		locations = FindObjectsOfType<LocationNodePresenter>();
		RectTransform namesRect = nameTemplate.GetComponent<RectTransform>();
		increments.x = (Screen.width/GetComponentInParent<Canvas>().scaleFactor - (namesRect.sizeDelta.x*3.5f))/4f;
		// The gap between columns is a fraction of the template width: 0.025 of 200 is 5.
		increments.x = namesRect.sizeDelta.x * columnSpacing;
		increments.y = (-namesRect.sizeDelta.y);
		nextNamePosition.x = increments.x;
		nextNamePosition.y = nameTemplate.transform.localPosition.y;
		Text namesText = nameTemplate.GetComponentInChildren<Text>();
		// The template's text length is the fixed width that every entry's text is padded to.
		originalTextLength = namesText.text.Length;

		string[] lines = csvFile.text.Split('\n');
		for (int i = 0; i < lines.Length; i++)
		{
			string[] nameData = lines[i].Split(',');
			// Lines without exactly three fields, such as an empty line after a final newline, are
			// logged and skipped.
			if (nameData.Length != 3)
			{
				Debug.LogError("CSV Import Data Entry Fail");
				continue;
			}
			// Trim removes a trailing carriage return left when Windows line endings are split on
			// newline alone.
			createNewButton(nameData[0], nameData[1], nameData[2].Trim());
		}
		RectTransform column = nameTemplate.transform.parent.GetComponent<RectTransform>();
		column.sizeDelta = new Vector2(nextNamePosition.x + increments.x +
		                               nameTemplate.GetComponent<RectTransform>().rect.width,
		                               column.sizeDelta.y);
		nameTemplate.gameObject.SetActive(false);
	}

	private void createNewButton(string lastName, string firstName, string address)
	{
		// Dots fill the gap: a template of 40 with "Smith", "John" and a 10-character address
		// gives 40-5-4-10-2, so 19 dots and 40 characters in all.
		int namesReduction = originalTextLength - lastName.Length - firstName.Length - address.Length;
		//-2 accounts for the "," and " " if there is firstName
		if (firstName != string.Empty)
			namesReduction -= 2;
		// Entries too long to leave at least one dot are dropped without a log.
		if (namesReduction < 1)
			return;
		//CreateNewEntry
		var newButton = (Button)Instantiate(nameTemplate);
		newButton.transform.SetParent(nameTemplate.transform.parent,false);
		newButton.transform.localPosition = nextNamePosition;

		System.Text.StringBuilder namesString = new System.Text.StringBuilder();
		namesString.Append(lastName);
		if (firstName != string.Empty)
		{
			namesString.Append(", ");
			namesString.Append(firstName);
		}
		for (int i=0; i < namesReduction; i++)
		{
			namesString.Append('.');
		}
		namesString.Append(address);

		Text buttonText = newButton.GetComponentInChildren<Text>();
		buttonText.text = namesString.ToString();

		for (int i=0; i < locations.Length; ++i)
		{
			if (locations[i].locationAddress == address)
			{
				DirectoryButton directoryButton = newButton.GetComponent<DirectoryButton>();
				if (!directoryButton)
				{
					Debug.LogError("No DirectoryButton component on the directory button!");
				}
				else if (directoryButton.location != null)
				{
					Debug.LogError("Multiple locations with the same address!");
				}
				else
				{
					directoryButton.location = locations[i];
				}
			}
		}

		// Moves to a new column once two more rows would pass the parent's height, keeping the
		// last row inside.
		if (nextNamePosition.y + increments.y*2 <
		    -nameTemplate.transform.parent.GetComponent<RectTransform>().sizeDelta.y)
		{
			nextNamePosition.x += increments.x + nameTemplate.GetComponent<RectTransform>().rect.width;
			nextNamePosition.y = nameTemplate.transform.localPosition.y;
		}
		else
		{
			nextNamePosition.y += increments.y;
		}
	}
}
