/*
 * Shows a clue pop-up over the scene for passages tagged Popup, on top of TwineTextPresenter. show
 * slides in the dark blocker and background only when arriving from a passage of another type, so
 * back-to-back pop-ups stay open and only swap content. populateImages then fills the name, sprite
 * and colours from the ClueProperties whose clueID equals the passage's second tag. hide slides
 * the pop-up out when the previous passage was a pop-up. When the animation-finished trigger later
 * fires, animationEvent clears text and links and runs hideCompleteCallbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;
using System;

[System.Obsolete]
public class PopUpPresenter : TwineTextPresenter {
	public AnimationEventTrigger animationFinishedTrigger;
	public Animator popUpDarkBlocker;
	public Animator popUpBackground;
	public ImagePair popUpImages;
	public Text popUpName;

	public Action hideCompleteCallbacks;
	protected ClueProperties[] popUps;
		protected string type = "Popup";

	protected override void Awake () {
		base.Awake ();
		// findClues runs right after the base Awake, so popUps is filled before any show call.
		findClues ();
		if (popUpImages == null) {
			Debug.LogError ("No Character images present on the PopUpPresenter!");
		}
		else if (!popUpDarkBlocker) {
			Debug.LogError ("No popUpDarkBlocker present on the PopUpPresenter!");
		} else if (!popUpBackground) {
			Debug.LogError ("No popUpBackground present on the PopUpPresenter!");
		} else if (!popUpName) {
			Debug.LogError ("No popupName text present on the PopUpPresenter!");
		} else if (!animationFinishedTrigger) {
			Debug.LogError ("No animationFinishedTrigger present on the PopUpPresenter!");
		} else {
			animationFinishedTrigger.onFinished.AddListener (animationEvent);
		}
	}

	public void show(string previousPassageType) {
		if (previousPassageType != type) {
			popUpDarkBlocker.SetTrigger ("SlideIn");
			popUpBackground.SetTrigger ("SlideIn");
		}
		populateImages ();
	}

	public	void hide(string previousPassageType)
	{
			if (previousPassageType == type) {
			popUpDarkBlocker.SetTrigger ("SlideOut");
			popUpBackground.SetTrigger ("SlideOut");
		}

	}

	public void animationEvent(string animation) {
		// This acts only when the passage before the current one was tagged Popup; the animation
		// argument is not read.
		if (story.Passages[story.PreviousPassageName].Tags[0] == type) {
			Clear ();
			HideLinks ();
			hideCompleteCallbacks ();
		}
	}

	public ClueProperties getPopUp(string popUpName) {
		for (int i = 0; i < popUps.Length; i++) {
			if (popUpName == popUps [i].clueID) {
				return popUps [i];
			}
		}
		return null;
	}

	private void populateImages() {
		ClueProperties popUp = getPopUp (story.Tags[1]);		
		// Unity's object truth test treats a missing match as false, which leaves the previous
		// pop-up content on screen.
		if (popUp) {
			popUpName.text = popUp.clueName;
			popUpImages.foreground.sprite = popUp.clueSprite;
			popUpImages.foreground.color = popUp.clueForegroundColor;
			popUpImages.foreground.SetNativeSize ();
			popUpImages.background.color = popUp.clueBackgroundColor;
		}
	}

	/// <summary>
	/// Subclasses may override this to fill popUps differently; here it collects the scene's
	/// PopUpProperties objects.
	/// </summary>
	protected virtual void findClues() {
		popUps = FindObjectsOfType<PopUpProperties> ();	
	}

}
