/*
 * Shows the current location's name, foreground sprite and pop-in images once a location passage
 * is reached. onLocationReached finds the node whose locationID matches the passage's second tag
 * among those collected in Awake, sets the foreground sprite and calls showLocation. showLocation
 * slides the location animators in and pairs each PopIn slot with the node's pop-in at the same
 * index; hideLocation slides everything out. Each trigger is skipped when layer 0 already shows
 * the target state, so repeated calls don't restart animations.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

[System.Serializable]
[System.Obsolete("PopIn is deprecated as there is no longer a LocationPresenter")]
public class PopIn {
	public Animator popInAnimator;
	public Image popInImage;

}

[System.Obsolete]
public class LocationPresenter : MonoBehaviour {
	public Text locationText;
	public ImagePair locationImages;
	public PopIn[] popIns;
	public Animator[] locationAnimators;
	public TwineStory story;
	protected List<TwineText> passageTwineText;
	private LocationNodePresenter[] locations;
	private LocationNodePresenter currentLocationNode;
	private int slideInHash, slideOutHash;

	// Use this for initialization
	void Awake () {
		// FindObjectsOfType returns only objects active at this moment, so nodes activated later
		// are never matched by getLocation.
		locations = FindObjectsOfType<LocationNodePresenter> ();
		passageTwineText = new List<TwineText> ();
		slideInHash = Animator.StringToHash ("SlideIn");
		slideOutHash = Animator.StringToHash ("SlideOut");
	}

	public void showLocation() {		
		locationText.text = currentLocationNode.locationName;
		// The first animator's state stands for the whole group: if it is not in SlideIn, every
		// animator is triggered.
		if(locationAnimators[0].GetCurrentAnimatorStateInfo(0).shortNameHash != slideInHash) {
			for (int i = 0; i < locationAnimators.Length; i++) {
				locationAnimators [i].SetTrigger ("SlideIn");
			}
		}
		

		for (int i = 0; i < popIns.Length; i++) {
			// A slot shows its pop-in only if the node defines one at that index and the passage
			// named in popInOn has been visited at least once; otherwise it slides out. E.g. a
			// node with 2 pop-ins and 3 slots always slides slot 2 out.
			if (i < currentLocationNode.popIns.Length && story.visited(currentLocationNode.popIns[i].popInOn) > 0) {
				if (popIns [i].popInAnimator.GetCurrentAnimatorStateInfo (0).shortNameHash != slideInHash) {
					popIns [i].popInImage.gameObject.SetActive (true);
					popIns [i].popInImage.sprite = currentLocationNode.popIns [i].popInSprite;
					popIns [i].popInImage.SetNativeSize ();
					// The Vector2 converts to a position with z set to 0.
					popIns [i].popInImage.rectTransform.localPosition = currentLocationNode.popIns [i].popInSpritePosition;
					popIns [i].popInAnimator.SetTrigger ("SlideIn");
				}
			}
			 else {
				if (popIns [i].popInAnimator.GetCurrentAnimatorStateInfo (0).shortNameHash != slideOutHash) {
					popIns [i].popInAnimator.SetTrigger ("SlideOut");
				}
			}

		}
	}

	public void hideLocation() {
		if(locationAnimators[0].GetCurrentAnimatorStateInfo(0).shortNameHash != slideOutHash) {
			for (int i = 0; i < locationAnimators.Length; i++) {
				locationAnimators [i].SetTrigger ("SlideOut");
			}
		}
		for (int i = 0; i < popIns.Length; i++) {
			if (popIns [i].popInAnimator.GetCurrentAnimatorStateInfo (0).shortNameHash != slideOutHash) {
				popIns [i].popInAnimator.SetTrigger ("SlideOut");
			}
		}


	}
	public void onLocationReached() {		

		// The passage's second tag is matched against each node's locationID.
		currentLocationNode = getLocation (story.Tags[1]);
		locationImages.foreground.sprite = currentLocationNode.locationSprite;
		locationImages.foreground.SetNativeSize ();
		showLocation ();
	}



	public LocationNodePresenter getLocation(string locationID) {
		for (int i = 0; i < locations.Length; i++) {
			if (locations [i].locationID == locationID) {
				return locations [i];
			}
		}
		return null;
	}
}
