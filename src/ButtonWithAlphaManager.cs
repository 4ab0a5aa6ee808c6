/*
 * Each GUI event, checks the child ButtonWithAlpha components in hierarchy order, inactive ones
 * included; the first one highlighted claims the pointer and every later one is forced out.
 */
using UnityEngine;

public class ButtonWithAlphaManager : MonoBehaviour
{
	private ButtonWithAlpha[] buttons;

	private void Awake()
	{
		buttons = GetComponentsInChildren<ButtonWithAlpha>(true);
	}

	private void OnGUI()
	{
		bool processed = false;
		for (int i=0; i < buttons.Length;++i)
		{
			var thisButton = buttons[i];
			if (!processed)
			{
				thisButton.checkIsHighlighted();
				if (thisButton.highlighted){
					processed = true;
				}
			}
			else
				thisButton.pointerIsNotInside();
		}
	}
}
