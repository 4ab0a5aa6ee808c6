/*
 * A serializable data holder that pairs a popup's animator with its dismiss button and other
 * buttons.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
[Obsolete("ButtonPopUp is deprecated as there is no longer a ButtonPresenter")]
public class ButtonPopUp
{	
	public Button popupDismissButton;
	public Animator popupAnimator;
	public Button[] popUpButtons;
}
