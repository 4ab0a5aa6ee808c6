using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Lays out headings and buttons top to bottom from the templates' positions, wrapping to a new
/// column in multi-column mode. Awake must run before any create call, since it sets up the lists
/// and the start position.
/// </summary>
public class NotebookPage : MonoBehaviour
{
	public float columnSpacing = 0.025f;
	public Text headingTemplate = null;
	public Button buttonTemplate = null;
	public string passageType;

	private Vector2 increments;
	private Vector2 nextNamePosition;
	private float buttonTabDistance;
	public bool singleColumn = true;
	private List<GameObject> itemList;
	private List<Button> buttonList;
	public string currentHeadingName = string.Empty;

	void Awake()
	{
		// Draw in the buttons in a specific order. Preprocess the locations of each button.
		RectTransform bRecTransform = buttonTemplate.GetComponent<RectTransform>();
		// The x step is a fraction of the button width (0.025 gives 2.5% of it as the column gap).
		// The y step is one button height downward, so y grows more negative as entries are added.
		increments = new Vector2(bRecTransform.sizeDelta.x * columnSpacing, -bRecTransform.sizeDelta.y);
		nextNamePosition = headingTemplate.transform.localPosition;

		Text t = buttonTemplate.GetComponentInChildren<Text>();
		// Buttons are indented from their heading by the same offset the two templates have in the
		// editor.
		buttonTabDistance = buttonTemplate.transform.localPosition.x - headingTemplate.transform.localPosition.x;

		// Turn off headers and buttons before they are filled programmatically.
		buttonTemplate.gameObject.SetActive(false);
		headingTemplate.gameObject.SetActive(false);

		// Lists to keep track of the contents.
		itemList = new List<GameObject>();
		buttonList = new List<Button>();
	}

	/// <summary>
	/// Call this once the page is filled. It uses nextNamePosition, so calling it after
	/// destroyEntries sizes the parent to an empty page.
	/// </summary>
	public void setParentRectTransform()
	{
		// Resize the parent to fit the now populated menu's contents. Must be user called after populating the contents.
		RectTransform parentRect = buttonTemplate.transform.parent.GetComponent<RectTransform>();
		if (singleColumn)
		{
			// nextNamePosition.y is negative below the template, so negating it gives a positive
			// height that covers the last row plus one more step.
			parentRect.sizeDelta = new Vector2(parentRect.sizeDelta.x, -(nextNamePosition.y + increments.y + buttonTemplate.GetComponent<RectTransform>().rect.height));
		}
		else
		{
			parentRect.sizeDelta = new Vector2(nextNamePosition.x + increments.x + buttonTemplate.GetComponent<RectTransform>().rect.width, parentRect.sizeDelta.y);
		}
	}

	/// <summary>
	/// A heading after the first gets an extra row step above it. The very first heading sits
	/// exactly at the template position.
	/// </summary>
	public void createNewHeading(string locationName)
	{
		// Template's height is used if the contents goes beyond the page boundary used.
		float btempHeight = headingTemplate.GetComponent<RectTransform>().sizeDelta.y;
		float btempWidth = headingTemplate.GetComponent<RectTransform>().rect.width;
		
		// Check if the name list goes beyond the parent's boundary (relies on this object's order of assembly).
		if (!singleColumn && nextNamePosition.y - btempHeight + increments.y * 3 < -headingTemplate.transform.parent.GetComponent<RectTransform>().sizeDelta.y)
		{
			nextNamePosition.x +=  increments.x + btempWidth;
			nextNamePosition.y = headingTemplate.transform.localPosition.y;
		}
		else if (itemList.Count > 0) 
		{
			nextNamePosition.y += increments.y; 
		}

		Text newBtn = Instantiate(headingTemplate);
        newBtn.transform.SetParent(headingTemplate.transform.parent, false);
        newBtn.transform.localPosition = nextNamePosition;
		newBtn.text = locationName;
		newBtn.gameObject.SetActive(true);
		// The drop after a heading is the heading's own height, not the button step.
		calculateNextButtonPosition(-btempHeight);

		itemList.Add(newBtn.gameObject);
	}

	public void createNewButton(string buttonName, List<UnityAction> calls, Color highlightedColor)
	{
		Button newBtn = Instantiate(buttonTemplate);
        newBtn.transform.SetParent(buttonTemplate.transform.parent, false);
        // New buttons go at the current cursor, so headings and buttons must be created in reading
        // order.
        newBtn.transform.localPosition = new Vector2(nextNamePosition.x + buttonTabDistance, nextNamePosition.y);

		// Customize button color stuff to match clue color.
        ColorBlock cb = newBtn.colors;
		cb.highlightedColor = highlightedColor;
		// The pressed color is the highlight color at half its alpha.
		cb.pressedColor = new Color(highlightedColor.r, highlightedColor.g, highlightedColor.b, highlightedColor.a / 2);
        newBtn.colors = cb;

		// Size the button to fit the entity's name.
		Text t = newBtn.GetComponentInChildren<Text>();
		RectTransform btnDim = newBtn.GetComponent<RectTransform>();
		t.text = buttonName;
		// The width comes from preferredWidth, so it follows the text that was just set.
		btnDim.sizeDelta = new Vector2(t.preferredWidth, btnDim.sizeDelta.y);
		
		// Give the button the instructions for how to interact with the player.
		for (int i = 0; i < calls.Count; ++i) 
		{
			UnityAction call = calls[i];
			newBtn.onClick.AddListener(call);
		}

		// Position the button and add it to the lists.

		newBtn.gameObject.SetActive(true);
		calculateNextButtonPosition(increments.y);

		itemList.Add(newBtn.gameObject);
		buttonList.Add(newBtn);
	}

	private void calculateNextButtonPosition(float verticleIncrement)
	{
		if (singleColumn) 
		{
			nextNamePosition.y += verticleIncrement;
		}
		else 
		{
			// The template's height is used if the contents goes beyond the page boundary used.
			if (nextNamePosition.y + verticleIncrement*2 < -buttonTemplate.transform.parent.GetComponent<RectTransform>().sizeDelta.y)
			{
				nextNamePosition.x += increments.x + buttonTemplate.GetComponent<RectTransform>().rect.width;
				nextNamePosition.y = buttonTemplate.transform.localPosition.y;
			}
			else
			{
				nextNamePosition.y += verticleIncrement;
			}
		}
	}

	public void makeButtonsNotInteractable()
	{
		// For the user interface of some sections make the buttons no longer interactable (but still visible).
		for (int i = 0; i < buttonList.Count; ++i)
		{
			buttonList[i].interactable = false;
		}
	}

	public void destroyEntries()
	{
		// Remove all the GameObjects made during the scene in preparation for the next.
		for (int i = 0; i < itemList.Count; ++i)
		{
			// Only entries made here are destroyed. The templates stay, because they were never
			// added to itemList.
			Object.Destroy(itemList[i].gameObject);
		}
		buttonList.Clear();
		itemList.Clear();

		// Reset the position at which things are drawn next to the nameList's original location.
		nextNamePosition = headingTemplate.transform.localPosition;
		currentHeadingName = string.Empty;	
	}
}
