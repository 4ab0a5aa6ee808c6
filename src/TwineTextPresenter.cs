using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Base class for text oriented displays of a twine story
/// </summary>
public class TwineTextPresenter : MonoBehaviour {
	public bool shouldSetLinkColors = true;
	public bool showEmptyLines = false;
	public bool usingMasks = true;

	/// <summary>
	/// The gap between links and around the text, also used to size the masks.
	/// </summary>
	public int maskBufferSize = 5;
	/// <summary>
	/// How fast the mask height changes each second. At 500 and 60 fps this is about 8.3 per frame.
	/// </summary>
	public int barSpeed = 500;
	/// <summary>
	/// Stops the same passage from being animated or laid out twice.
	/// </summary>
	private string currentPassageDisplaying = string.Empty;

	public Text storyText;
	public Button storyLinkTemplate;
	public Button notesButton;
	public ColorBlock linkColors;
	public Image[] imagesToColor;
	public bool shouldColorText;
	public Color manualColor;

	public TwineStory story;
	public RectTransform textMaskRect;
	public RectTransform linksMaskRect;
	public Font regularLinkFont;
	public Font descriptionLinkFont;

	protected List<TwineText> passageTwineText;
	protected List<Button> storyLinksList;
	protected AutoType textAutoType;
	protected RectTransform storyRect;

	private bool shrinkingMask = false;
	private bool stretchingMask = false;
	private float targetMaskSize;
	protected float linkHeight;
	protected bool shouldOverrideAlpha;

	protected virtual void Awake() {
		passageTwineText = new List<TwineText>();
		storyLinksList = new List<Button>();
	}

	public virtual void Start() {
		if (storyText) {
			textAutoType = storyText.GetComponent<AutoType>();
			if (textAutoType) {
				// With AutoType, links are added only once typing reports it has finished.
				textAutoType.AddListener(DisplayLinks);
			}
			storyRect = storyText.GetComponent<RectTransform>();
		}
		if (storyLinkTemplate) {
			linkHeight = storyLinkTemplate.GetComponent<RectTransform>().sizeDelta.y;
			// The template stays hidden; DisplayLinks activates each clone.
			storyLinkTemplate.gameObject.SetActive(false);
		}
	}

    private void Update() {
        if (!usingMasks) {
            return;
        }
		if (shrinkingMask) {
			textMaskRect.sizeDelta = new Vector2(textMaskRect.sizeDelta.x, textMaskRect.sizeDelta.y - barSpeed * Time.deltaTime);
			// The content is swapped and measured while the mask is fully closed, so the change is
			// never seen.
			if (textMaskRect.sizeDelta.y <= 0) {
				textMaskRect.sizeDelta = new Vector2(textMaskRect.sizeDelta.x, 0);
				shrinkingMask = false;
				Clear();
				writeText();
				storyRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, storyText.preferredHeight);
				// Example: 3 links, linkHeight 30, buffer 5 gives 3*(30+5)+5 = 110. No links gives
				// 0.
				float linksMaskHeight = storyLinksList.Count == 0 ? 0 : storyLinksList.Count * (linkHeight + maskBufferSize) + maskBufferSize;
				linksMaskRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, linksMaskHeight);
				// A negative y places the links mask below the text.
				linksMaskRect.anchoredPosition = new Vector2(linksMaskRect.transform.localPosition.x, -storyRect.sizeDelta.y - maskBufferSize);
				targetMaskSize = storyRect.sizeDelta.y + linksMaskRect.sizeDelta.y + maskBufferSize * 2;
				stretchingMask = true;
				// Called after the new links exist, so subclasses can colour them.
				shrinkingComplete();
			}
		}
		else if (stretchingMask) {
			textMaskRect.sizeDelta = new Vector2(textMaskRect.sizeDelta.x, textMaskRect.sizeDelta.y + barSpeed * Time.deltaTime);
			if (textMaskRect.sizeDelta.y >= targetMaskSize) {
				// Clamps overshoot from the last frame to the exact target.
				textMaskRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, targetMaskSize);
				stretchingMask = false;
			}
		}
    }

	/// <summary>
	/// Clears text and links and resets the text size, so that the mask snaps
	/// instead of appearing to collapse and reopen
	/// </summary>
	public void Clear() {
		storyText.text = string.Empty;
		if (textAutoType) {
			textAutoType.resetSize();
		}
		HideLinks();
	}

	/// <summary>
	/// Snaps the mask open. For the time being, this is used solely to open
	/// the location node presenter, so that upon entering the node the
	/// mask is already open
	/// </summary>
    public void snapOpen() {
		// Same layout as the end of shrinking in Update, but applied at once with no animation.
		if (story.CurrentPassageName != currentPassageDisplaying) {
			Clear();
			writeText();
			storyRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, storyText.preferredHeight);
			float linksMaskHeight = storyLinksList.Count == 0 ? 0 : storyLinksList.Count * (linkHeight + maskBufferSize) + maskBufferSize;
			linksMaskRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, linksMaskHeight);
			linksMaskRect.anchoredPosition = new Vector2(linksMaskRect.transform.localPosition.x, -storyText.preferredHeight - maskBufferSize);
			targetMaskSize = storyText.preferredHeight + linksMaskRect.sizeDelta.y + maskBufferSize * 2;
			shrinkingComplete();
			textMaskRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, targetMaskSize);
			currentPassageDisplaying = story.CurrentPassageName;
		}
	}

	public void startMaskAnimation() {
		// Repeat calls for the same passage do nothing. The name is recorded when shrinking
		// starts, not when it ends.
		if (story.CurrentPassageName != currentPassageDisplaying) {
			shrinkingMask = true;
			currentPassageDisplaying = story.CurrentPassageName;
		}
	}

	public void enableLinks() {
		for (int linkIndex = 0; linkIndex < storyLinksList.Count; linkIndex++) {
			storyLinksList[linkIndex].interactable = true;
		}
	}

	public void disableLinks() {
		for (int linkIndex = 0; linkIndex < storyLinksList.Count; linkIndex++) {
			storyLinksList[linkIndex].interactable = false;
		}
	}

	/// <summary>
	/// Writes the text of the story. If there is an AutoType component attached to the storyText component, then the text will be typed out,
	/// using the AutoType component classes. Otherwise, the text just displays.
	/// </summary>
	private void writeText() {
		passageTwineText.Clear();
		passageTwineText.AddRange(story.Text);
		DisplayText(passageTwineText);
	}

	// Writes the given text block
	protected void DisplayText(List<TwineText> textList) {
		StringBuilder storyTextBuilder = new StringBuilder();
		for (int textIndex = 0; textIndex < textList.Count; textIndex++) {
			TwineText twineText = textList[textIndex];
			// Every backslash and forward slash is stripped, so neither can appear in the
			// displayed text.
			twineText.Text = twineText.Text.Replace("\\", string.Empty).Replace("/", string.Empty);

			// Check whether the text is empty and we want to have it appear as a new line
			if (twineText.Text.Length < 1) {
				// An empty block becomes a paragraph break only between non-empty blocks, so a run
				// of empty blocks yields one break, and nothing at the start or end.
				if (showEmptyLines && textIndex != 0 && textIndex != textList.Count - 1) {
					if (textList[textIndex - 1].Text != string.Empty && textList[textIndex - 1].Text != "\n\n") {
						twineText.Text = "\n\n";
					}
					else {
						continue;               // If empty, continue on to the next block of text
					}
				}
				else {
					continue;                   // If empty, continue on to the next block of text
				}
			}

			storyTextBuilder.Append(twineText.Text);
		}
		HideLinks();
		if (!textAutoType) {
			// This appends, so callers Clear first. TrimEnd drops trailing breaks, but only on
			// this path without AutoType.
			storyText.text += storyTextBuilder.ToString().TrimEnd();
			DisplayLinks();
		}
		else {
			textAutoType.TypeText(storyTextBuilder.ToString());
		}
	}

	/// <summary>
	/// Hides the buttons that were appended to the interface by Twine script
	/// </summary>
	protected void HideLinks() {
		for (int linkIndex = 0; linkIndex < storyLinksList.Count; linkIndex++) {
			// Destroy is deferred to the end of the frame, but the list is emptied right away.
			Destroy(storyLinksList[linkIndex].gameObject);
		}
		storyLinksList.Clear();
	}

	/// <summary>
	/// Appends buttons to the interface to facilitate Twine story progression
	/// </summary>
	protected virtual void DisplayLinks() {
		if (notesButton != null) {
			// Drops the previous passage's Notes listener so the button advances only to the
			// current one.
			notesButton.onClick.RemoveAllListeners();
		}

		for (int linkIndex = 0; linkIndex < story.Links.Count; linkIndex++) {
			TwineLink link = story.Links[linkIndex];
			// If a link meets certain conditions in subclasses, then it can be appended as a link
			if (linkChecks(link)) {
				var button = Instantiate(storyLinkTemplate);
				button.transform.SetParent(storyLinkTemplate.transform.parent, false);
				// The nth link sits n*(linkHeight+maskBufferSize) below the template. With 30 and
				// 5 that is 0, -35, -70.
				button.transform.localPosition = new Vector2(storyLinkTemplate.transform.localPosition.x, storyLinkTemplate.transform.localPosition.y - (linkHeight + maskBufferSize) * storyLinksList.Count);
				Text buttonText = button.GetComponentInChildren<Text>();
				buttonText.text = link.Name;
                if (link.Text == "Description") {
					buttonText.font = descriptionLinkFont;
				}
				else {
					buttonText.font = regularLinkFont;
				}
				if (shouldSetLinkColors) {
					button.colors = linkColors;
				}
				// link is declared inside the loop, so each button captures its own link.
				button.onClick.AddListener(() => {
					story.Advance(link);
				});
				button.gameObject.SetActive(true);
				storyLinksList.Add(button);
            }
			else if (notesButton != null && link.Name == "Notes") {
                notesButton.onClick.AddListener(() => {
					story.Advance(link);
				});
            }
		}
	}

	protected virtual bool linkChecks(TwineLink link) {
		return true;
	}

	private bool shouldAppendNewline(string storyToCheck) {
		if (storyToCheck.EndsWith(".") || storyToCheck.EndsWith("!") || storyToCheck.EndsWith("?")) {
			return true;
		}
		return false;
	}

	protected virtual void shrinkingComplete() {
		if (shouldColorText) {
			setColors(manualColor);
		}
	}

	protected void setColors(Color color) {
		for (int assignColorIndex = 0; assignColorIndex < imagesToColor.Length; assignColorIndex++) {
			Image imageToColor = imagesToColor[assignColorIndex];
			// If alpha is not overridden, each image keeps its own alpha and takes only the RGB.
			if (shouldOverrideAlpha) {
				imageToColor.color = color;
			}
			else {
				Color colorToAssign = new Color(color.r, color.g, color.b, imageToColor.color.a);
				imageToColor.color = colorToAssign;
			}
		}
		for (int storyLinkIndex = 0; storyLinkIndex < storyLinksList.Count; storyLinkIndex++) {
			// ColorBlock is a struct, so it is copied, changed and assigned back.
			ColorBlock storyLinkColorBlock = storyLinksList[storyLinkIndex].colors;
			storyLinkColorBlock.normalColor = color;
			storyLinksList[storyLinkIndex].colors = storyLinkColorBlock;
		}
		storyText.color = color;
	}
}
