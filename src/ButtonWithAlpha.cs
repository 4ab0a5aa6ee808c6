using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// A button that reacts only over pixels with alpha above zero, so see-through parts of the sprite
/// fall through to buttons below.
/// </summary>
public class ButtonWithAlpha : MonoBehaviour
{
	public bool Interactable = true;
	public ColorBlock colors;

	/// <summary>
	/// Stolen from Unity's Button own events
	/// </summary>
	[FormerlySerializedAs("onClick")]
	[SerializeField]
	public OnClickEvent onClick = new OnClickEvent();

	/// <summary>
	/// Stolen from Unity's Button class
	/// </summary>
	[System.Serializable]
	public class OnClickEvent : UnityEvent { }

	private bool _interactable;
	private bool pointerInside;
	private bool pressedDown;
	private Image image;
	private RectTransform rectTransform;
	private bool originalInteractivity;

	public bool interactable
	{
		get { return _interactable; }
		set
		{
			_interactable = value;
			if (image)
				setImageInteractableColor();
			// Turning the button off drops any hover or press state, so it cannot fire later from
			// a stale press.
			if (!_interactable)
			{
				pointerInside = false;
				highlighted = false;
				pressedDown = false;
			}
		}
	}

	public bool highlighted { get; private set; }

	private void Start()
	{
		image = GetComponent<Image>();
		if (!image)
			Debug.LogError("No image present on ButtonWithAlpha!");
		else
			rectTransform = GetComponent<RectTransform>();

		// Runs the setter so the starting colour matches the inspector value; that value is kept
		// for resetInteractivity.
		interactable = Interactable;
		originalInteractivity = interactable;
	}

	/// <summary>
	/// This should be called from the Overlay Button Manager
	/// Will only listen for mouse input if there is not another button above this one in the 
	/// Canvas hierarchy
	/// </summary>
	public void checkIsHighlighted()
	{
		if (interactable)
		{
			Vector2 localCoords;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(
				rectTransform, Input.mousePosition, image.canvas.worldCamera, out localCoords);
			// Shifts y by the height, so local coordinates run from 0 to width and 0 to height;
			// this assumes the pivot sits at the top-left.
			localCoords.y += rectTransform.sizeDelta.y;

			checkIsPointerInside(localCoords);

			if (pointerInside)
			{
				//get Color of sprite at local coordinates
				//if it is not 0 alpha, then we are dealing with this button
				//else, not highlighted
				// The point is scaled from the rect's size to the sprite's pixels within its texture.
				Rect spriteRect = image.sprite.rect;
				var col = image.sprite.texture.GetPixel((int)(spriteRect.x + localCoords.x * spriteRect.width / rectTransform.sizeDelta.x),
					(int)(spriteRect.y + localCoords.y * spriteRect.height / rectTransform.sizeDelta.y));
				if (col.a > 0f)
				{
					if (!pressedDown)
					{
						highlighted = true;
						image.color = colors.highlightedColor;
					}
					else if (Input.GetMouseButtonUp(0))
					{
						OnPointerFinishedClick();
					}
				}
				else
				{
					highlighted = false;
					pressedDown = false;
					image.color = colors.normalColor;
				}
				// Runs after the highlight update so a press on the same frame sees the new
				// highlight.
				if (Input.GetMouseButton(0))
					OnPointerDown();
			}
		}
	}

	public void OnPointerEnter()
	{
		pointerInside = true;
	}

	public void OnPointerExit()
	{
		pointerInside = false;
		highlighted = false;
		pressedDown = false;
		image.color = colors.normalColor;
	}

	public void OnPointerDown()
	{
		if (highlighted && !pressedDown)
		{
			pressedDown = true;
			image.color = colors.pressedColor;
		}
	}

	public void OnPointerFinishedClick()
	{
		if (pressedDown)
		{
			onClick.Invoke();
			pressedDown = false;
			image.color = colors.highlightedColor;
		}
	}

	public void resetInteractivity()
	{
		interactable = originalInteractivity;
	}

	private void setImageInteractableColor()
	{
		if (interactable)
			image.color = colors.normalColor;
		else
			image.color = colors.disabledColor;
	}

	private void checkIsPointerInside(Vector2 relativeCoords)
	{
		bool isInside = false;
		if (relativeCoords.x >= 0 &&
		    relativeCoords.x <= rectTransform.sizeDelta.x &&
		    relativeCoords.y >= 0 &&
		    relativeCoords.y <= rectTransform.sizeDelta.y)
		{
			isInside = true;
		}

		if (isInside && !pointerInside)
		{
			OnPointerEnter();
		}
		else if (!isInside && pointerInside)
		{
			OnPointerExit();
		}
	}

	/// <summary>
	/// This forces this button to exit
	/// If it shouldn't be, thats okay - it should get re-entered
	/// </summary>
	public void pointerIsNotInside()
	{
		if (pointerInside)
			OnPointerExit();
	}
}
