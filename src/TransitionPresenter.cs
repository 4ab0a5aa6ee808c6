using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Class primarily used to transition between locations and the locations themselves
/// </summary>
public class TransitionPresenter : MonoBehaviour {
	public Animator locationMaskAnimator;
	public Animator searchMaskAnimator;
	public Animator conversationMaskAnimator;
	public Animator introMaskAnimator;
	public Animator transitionItemAnimator;
	public Animator[] notesMaskAnimators;
	public string[] transitionTriggers;

	/// <summary>
	/// The order must match maskAnimators in Awake, since the enum value is used as the list index.
	/// Count means no mask is active.
	/// </summary>
	public enum AnimationMaskEnum { IntroMask, LocationMask, SearchMask, ConversationMask, Count }
	private AnimationMaskEnum currentMask = AnimationMaskEnum.Count;
	private List<Animator> maskAnimators;

	public void Awake() {
		// Only the first missing reference is logged. Any missing one leaves maskAnimators null,
		// and triggerTransition and activateIntro then throw.
		if (!locationMaskAnimator) {
			Debug.LogError("No locationMaskAnimator present on TransitionPresenter");
		}
		else if (!searchMaskAnimator) {
			Debug.LogError("No searchMaskAnimator present on TransitionPresenter");
		}
		else if (!conversationMaskAnimator) {
			Debug.LogError("No conversationMaskAnimator present on TransitionPresenter");
		}
		else if (!introMaskAnimator) {
			Debug.LogError("No introMaskAnimator present on TransitionPresenter");
		}
		else if (!transitionItemAnimator) {
			Debug.LogError("No transitionItemAnimator present on TransitionPresenter");
		}
		else if (transitionTriggers.Length == 0) {
			Debug.LogError("No transitionTriggers present on TransitionPresenter");
		}
		else {
			maskAnimators = new List<Animator> {
				introMaskAnimator,
				locationMaskAnimator,
				searchMaskAnimator,
				conversationMaskAnimator
			};
		}
	}

	public void showNotes() {
		for (int notesMaskAnimatorIndex = 0; notesMaskAnimatorIndex < notesMaskAnimators.Length; notesMaskAnimatorIndex++) {
			// Only the first active notes animator gets the trigger.
			if (notesMaskAnimators[notesMaskAnimatorIndex].gameObject.activeInHierarchy) {
				Animator notesMaskAnimator = notesMaskAnimators[notesMaskAnimatorIndex];
				notesMaskAnimator.SetTrigger("OpenNotes");
				break;
			}
		}
	}

	public void hideNotes() {
		for (int notesMaskAnimatorIndex = 0; notesMaskAnimatorIndex < notesMaskAnimators.Length; notesMaskAnimatorIndex++) {
			if (notesMaskAnimators[notesMaskAnimatorIndex].gameObject.activeInHierarchy) {
				Animator notesMaskAnimator = notesMaskAnimators[notesMaskAnimatorIndex];
				notesMaskAnimator.SetTrigger("CloseNotes");
				break;
			}
		}
	}

    /// <summary>
    /// Triggers a new transition that will animate in another location -- traveling out whatever transition type with the current location automatically
    /// </summary>
    /// <param name="comingInMask"> What type of location do you want to transition 
    /// into? This determines what UI will appear after the transition 
    /// is complete i.e. search UI or conversation UI </param>
    /// <param name="transitionTrigger"> Optional parameter to manually assign a transitionType. If not, then one will be chosen randomly.</param>
	public void triggerTransition(AnimationMaskEnum comingInMask, string transitionTrigger = "") {
		if (transitionTrigger == string.Empty) {
			// Select the transitionTrigger randomly from an array [set in inspector]
			int randomTriggerIndex = Random.Range(0, transitionTriggers.Length);
			transitionTrigger = transitionTriggers[randomTriggerIndex];
		}

		// Trigger the masks and transitions with the triggerID
		transitionItemAnimator.SetTrigger(transitionTrigger);
		// For trigger T, the item animator gets T, the incoming mask gets T + "In" and the
		// outgoing mask gets T + "Out". The animator controllers must define all three.
		maskAnimators[(int)comingInMask].SetTrigger(transitionTrigger + "In");
		// The first transition has no outgoing mask. If the same mask comes in again, its animator
		// gets both In and Out.
		if (currentMask != AnimationMaskEnum.Count) {
			maskAnimators[(int)currentMask].SetTrigger(transitionTrigger + "Out");
		}
		currentMask = comingInMask;
	}

	public void activateIntro(bool shouldSnapNotesClosed) {
		if (shouldSnapNotesClosed) {
			for (int notesMaskAnimatorIndex = 0; notesMaskAnimatorIndex < notesMaskAnimators.Length; notesMaskAnimatorIndex++) {
				if (notesMaskAnimators[notesMaskAnimatorIndex].gameObject.activeInHierarchy) {
					Animator notesMaskAnimator = notesMaskAnimators[notesMaskAnimatorIndex];
					notesMaskAnimator.SetTrigger("ResetNotes");
					break;
				}
			}
		}
		
		// The intro animator also gets DeactivateBounds here, and then ActivateBounds.
		for (int maskAnimatorIndex = 0; maskAnimatorIndex < maskAnimators.Count; maskAnimatorIndex++) {
			maskAnimators[maskAnimatorIndex].SetTrigger("DeactivateBounds");
		}
		introMaskAnimator.SetTrigger("ActivateBounds");
		// The next triggerTransition sends the intro mask its Out trigger.
		currentMask = AnimationMaskEnum.IntroMask;
	}
}
