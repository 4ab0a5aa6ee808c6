/*
 * Holds the evidence and statements pages, tags each one with its passage type, and passes entry
 * clearing and interactivity changes on to both. It also owns one highlight image, which
 * setHighlight moves onto the selected entry button.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Notebook : MonoBehaviour
{
	public Button closeNotesButton;
	public NotebookPage evidencePage;
	public NotebookPage statementsPage;
	public RectTransform textMaskRect;
	public RectTransform linksMaskRect;
	public Text storyText;
	public Button storyLinkTemplate;
	public Image[] imagesToColor;
	public Image highlight;
	
	public int highlightBuffer = 10;
	public Color highlightTextColor;
	
	private Text highlightText;
	private Button currentButton;

	public List<NotebookPage> notebookPages { get; private set; }

	private void Awake()
	{
		notebookPages = new List<NotebookPage>();
		if (evidencePage)
		{
			notebookPages.Add(evidencePage);
			evidencePage.passageType = "ItemDescription";
		}
		else
		{
			Debug.LogError("No evidencePage present on Notebook");
		}
		if (statementsPage)
		{
			notebookPages.Add(statementsPage);
			statementsPage.passageType = "Statement";
		}
		else
		{
			Debug.LogError("No statementsPage present on Notebook");
		}

		if (highlight)
		{
			highlightText = highlight.GetComponentInChildren<Text>();
		}
		else
		{
			Debug.LogError("No highlight present on Notes!");
		}
	}

	public void destroyEntries()
	{
		// The highlight may sit under an entry button after setHighlight, so it is moved back to
		// the notebook before the pages clear their entries.
		highlight.transform.SetParent(transform);
		highlight.gameObject.SetActive(false);
		for (int i = 0; i < notebookPages.Count; i++)
		{
			notebookPages[i].destroyEntries();
		}
	}

	public void makeButtonsNotInteractable()
	{
		for (int i=0; i < notebookPages.Count; i++)
		{
			notebookPages[i].makeButtonsNotInteractable();
		}
	}

	public void setHighlight(Button button)
	{
		// Repeated calls with the current button do nothing.
		if (button != currentButton)
		{
			if (currentButton)
			{
				// The button highlighted before becomes clickable again.
				currentButton.interactable = true;
			}
			var localScale = button.GetComponent<RectTransform>().sizeDelta;
			highlight.gameObject.SetActive(true);
			highlight.transform.SetParent(button.transform);
			// The highlight is widened by the buffer on both sides and shifted left by it: a 300
			// wide button with buffer 10 gets a 320 wide highlight at x -10.
			highlight.rectTransform.sizeDelta = new Vector2(
				localScale.x + highlightBuffer*2, localScale.y);
			highlight.rectTransform.localPosition =
				new Vector2(-highlightBuffer,0f);
			highlightText.text = button.GetComponentInChildren<Text>().text;
			highlightText.color = highlightTextColor;
			// Disabling the selected button stops it being chosen again while it is highlighted.
			button.interactable = false;
			currentButton = button;
		}
	}

}
