using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Maps location IDs to a GameObject that contains all of the ClueProperties that relates to it
/// </summary>
[System.Serializable]
public class LocationToClues {
	public string locationID;
	public GameObject locationParent;
	public ClueProperties[] locationClues { get; private set; }

	public void findCluesInChildren() {
		if (locationParent) {
			// GetComponentsInChildren also searches locationParent itself. With no parent,
			// locationClues stays null and populateClues reports the location as having no clues.
			locationClues = locationParent.GetComponentsInChildren<ClueProperties>();
		}
		else {
			Debug.LogError("No locationParent added to LocationToClues with locationID \"" + locationID + "\"");
		}
	}
}

/// <summary>
/// Class specific to populating clues in the Twine story
/// </summary>
public class SearchPresenter : TwineTextPresenter {
	public LocationToClues[] locationToClues;
	private List<ButtonWithAlpha> activeButtons;
   	private LocationToClues currentLocationToClues;
	
	protected override void Awake() {
		base.Awake();
		activeButtons = new List<ButtonWithAlpha>();
		currentLocationToClues = null;
		// Clues are cached once here, so clues added to a location later are not picked up.
		for (int linkTypeIndex = 0; linkTypeIndex < locationToClues.Length; linkTypeIndex++) {
			locationToClues[linkTypeIndex].findCluesInChildren();
		}
	}

    /// <summary>
    /// Populates locations with clues, with links controlling the ends of the links
    /// and a list of UnityActions that can be added
    /// </summary>
    /// <param name="callsToAddOnClick"></param>
	public void populateClues(List<UnityAction> callsToAddOnClick) {
		// Removes the listeners added by the previous call. Without this, old clue buttons would
		// still advance to links from an earlier passage.
		clearActiveButtons();

		// Find the active locationToClues based on the tags of the story
		ClueProperties[] locationClues = null;
		currentLocationToClues = null;
		for (int locationToCluesIndex = 0; locationToCluesIndex < locationToClues.Length; locationToCluesIndex++) {
			LocationToClues currentLocationToClues = locationToClues[locationToCluesIndex];
			// Tags[1] of the current passage is the location ID.
			if (currentLocationToClues.locationID == story.Tags[1]) {
				this.currentLocationToClues = currentLocationToClues;
				locationClues = currentLocationToClues.locationClues;
				break;
			}
		}
		if (locationClues != null) {
			List<TwineLink> links = story.Links;
			// Go through the links of the story, adding UnityActions to each of the clues in the scene
			for (int linkIndex = 0; linkIndex < links.Count; linkIndex++) {
				TwineLink link = links[linkIndex];
				// Note and Description links are shown by the text panel rather than on clues.
				if (link.Text != "Note" && link.Text != "Description") {
					if (link.Text != link.Name) {
						// The clue ID is the second tag of the link's target passage.
						string linkID = story.Passages[link.PassageName].Tags[1];
						bool hasFoundClue = false;
						// There is no break, so every clue sharing the ID gets wired to the same
						// link.
						for (int clueIndex = 0; clueIndex < locationClues.Length; clueIndex++) {
							ClueProperties clueProperties = locationClues[clueIndex];
							if (clueProperties.clueID == linkID) {
								ButtonWithAlpha button = clueProperties.gameObject.GetComponent<ButtonWithAlpha>();
								if (button) {
									button.onClick.AddListener(() => { story.Advance(link); });
									// The caller's calls are added after Advance, so they run
									// after it, in list order.
									for (int x = 0; x < callsToAddOnClick.Count; x++) {
										UnityAction call = callsToAddOnClick[x];
										button.onClick.AddListener(call);
									}
									activeButtons.Add(button);
									hasFoundClue = true;
								}
								else {
									Debug.LogError("Clue does not have associated button!");
								}
							}
						}
						if (!hasFoundClue) {
							Debug.LogError("No clue with ID \"" + linkID + "\"");
						}
					}
					else {
						Debug.LogError("There is a link with text \"" + link.Text + "\" that doesn't have a category");
					}
				}
			}

			// The mask only animates when the location was found.
			startMaskAnimation();
		}
		else {
			Debug.LogError("There is no clue for location with ID \"" + story.Tags[1] + "\"");
		}
	}

    /// <summary>
    /// Reset the interactivity of the clues based on current state. Only used when jumping into a save game --
    /// sometimes, clues that have not been passed yet have a different sort of initial availablity. So we need to
    /// check each time we jump into a save game to see if this is appropriate.
    /// </summary>
	public void resetClueInteractivity() {
		if (currentLocationToClues != null) {
			foreach (ClueProperties clue in currentLocationToClues.locationClues) {
				ButtonWithAlpha button = clue.gameObject.GetComponent<ButtonWithAlpha>();
				// Every clue needs a ButtonWithAlpha here, or this throws.
				button.resetInteractivity();
			}
		}
	}

    /// <summary>
    /// Forcably disable clue if you need to
    /// </summary>
	public void makeCluesNotInteractable() {
		if (currentLocationToClues != null) {
			foreach (ClueProperties clue in currentLocationToClues.locationClues) {
				ButtonWithAlpha button = clue.gameObject.GetComponent<ButtonWithAlpha>();
				button.interactable = false;
			}
		}
	}

	private void clearActiveButtons() {
		for (int buttonIndex = 0; buttonIndex < activeButtons.Count; buttonIndex++) {
			activeButtons[buttonIndex].onClick.RemoveAllListeners();
		}
		activeButtons.Clear();
	}

	protected override bool linkChecks(UnityTwine.TwineLink link) {
		return link.Text == link.Name || link.Text == "Description";
	}
}
