using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// This should go on the button with the directory
/// It will see when the directory should open (based on whether the player
/// knows it) and call the appropriate methods on the directory
/// </summary>
public class DirectoryButton : MonoBehaviour
{
	public LocationNodePresenter location;
	public Button directoryCloseButton;

	void Start ()
	{
		Button button = GetComponent<Button>();
		if (!button)
		{
			Debug.LogError("DirectoryButton component is not on a button");
		}
		else
		{
			button.onClick.AddListener(buttonListener);
		}

		if (!directoryCloseButton)
		{
			Debug.LogError("No Directory found on DirectoryButton!");
		}
	}

	private void buttonListener()
	{
		// Does nothing when no location is linked or the location is not active.
		if (!location || !location.checkActive())
			return;

		PointerEventData pointerEventData = new PointerEventData(EventSystem.current);
		// Acts as a submit on the location first and then closes the directory.
		ExecuteEvents.Execute(location.gameObject,pointerEventData,ExecuteEvents.submitHandler);
		ExecuteEvents.Execute(directoryCloseButton.gameObject,pointerEventData,ExecuteEvents.submitHandler);
	}
}
