/*
 * Types a message into a UI Text one letter at a time and scrolls the enclosing ScrollRect down
 * whenever the text outgrows its box. TypeText first grows the text rect to fit the whole message,
 * which starts the scroll, then hands the message to Update. Update appends letters on a timer;
 * when it finishes, it hides the skip button and runs every listener added with AddListener. The
 * skip button sets writeAll so the rest appears in one frame, and resetSize returns the box to its
 * first height and the view to the top.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class AutoType : MonoBehaviour
{
	/// <summary>
	/// Movements per second
	/// </summary>
	public float movementSpeed = 100f;
	public float secondsPerLetter = 0.01f;
	public Text currentText;

	public Button getOnWithItButton;
	public bool writeAll;

	private string message;
	private int letterIndex;
	private bool velocityUpdate;
	private List<UnityEngine.Events.UnityAction> callbacks;
	private UnityEngine.UI.ScrollRect parentScrollRect;
	private RectTransform storyRect;
	private float originalHeight;
	private float updateTime;

	private void Awake()
	{
		callbacks = new List<UnityEngine.Events.UnityAction>();
		currentText = GetComponent<Text>();
		parentScrollRect = currentText.GetComponentInParent<ScrollRect>();
		storyRect = GetComponent<RectTransform>();
		// The height captured here is what resetSize restores and what scales the scroll speed in
		// Update.
		originalHeight = storyRect.sizeDelta.y;
	}

	private void Update()
	{
		if (velocityUpdate)
		{
			if (parentScrollRect.verticalNormalizedPosition > 0f)
			{
				// Dividing by the current preferred height makes longer text scroll slower in
				// normalized units; speed 100, heights 200 and 800 and a delta of 0.02 give 0.5.
				var movementChange = movementSpeed *
				                     (originalHeight / currentText.preferredHeight) * Time.deltaTime;
				parentScrollRect.verticalNormalizedPosition -= movementChange;
			}
			else
			{
				parentScrollRect.verticalNormalizedPosition = 0f;
				velocityUpdate = false;
			}
		}

		if (message != null)
		{
			updateTime += Time.deltaTime;
			// Leftover time carries over: at 0.01 per letter a 0.035 frame adds three letters and
			// keeps 0.005, while writeAll ignores the timer and types everything now.
			while (updateTime >= secondsPerLetter || writeAll)
			{
				if (letterIndex >= message.Length)
				{
					message = null;
					writeAll = false;
					letterIndex = 0;
					updateTime = 0f;
					if (getOnWithItButton)
					{
						getOnWithItButton.onClick.RemoveAllListeners();
						getOnWithItButton.gameObject.SetActive(false);
					}
					// Listeners are not cleared here, so they run again after every later message.
					for (int i = 0; i < callbacks.Count; ++i)
						callbacks[i]();
					break;
				}
				currentText.text += message[letterIndex];
				letterIndex++;
				updateTime -= secondsPerLetter;
			}
		}
	}

	public void AddListener(UnityAction call)
	{
		callbacks.Add(call);
	}

	/// <summary>
	/// Types the text.
	/// </summary>
	/// <param name="text">Text.</param>
	public void TypeText(string text)
	{
		setAppropriateHeight(text);

		if (getOnWithItButton)
		{
			getOnWithItButton.gameObject.SetActive(true);
			getOnWithItButton.onClick.AddListener(getOnWithIt);
		}
		message = text;
	}

	/// <summary>
	/// Changes the height of the storyText box so that the next message will fit and be viewable
	/// </summary>
	/// <param name="message">Message.</param>
	private void setAppropriateHeight(string message)
	{
		var originalText = currentText.text;
		currentText.text += message;
		if (storyRect.sizeDelta.y < currentText.preferredHeight)
		{
			storyRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, currentText.preferredHeight);
			velocityUpdate = true;
			currentText.text = originalText;
		}
		currentText.text = originalText;
	}

	public void resetSize()
	{
		storyRect.sizeDelta = new Vector2(storyRect.sizeDelta.x, originalHeight);

		parentScrollRect.verticalNormalizedPosition = 1f;
	}

	private void getOnWithIt()
	{
		writeAll = true;
	}
}
