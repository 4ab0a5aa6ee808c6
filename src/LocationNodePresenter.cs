/*
 * Represents one clickable location on the map as a StoryListener that reacts to story state
 * changes. When shortcut display is on, a Map passage shows the node only if a current link's Text
 * equals its locationID, and a click then advances along that link. A ConfirmLocation passage
 * makes the pending destination's node non-interactable, and any other passage hides the node.
 * LocationNodePopIn records which passage name reveals an extra sprite for the location, and at
 * what position.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;
using System;
using System.Linq;

[Serializable]
public class LocationNodePopIn {
	public string popInOn;
	public Sprite popInSprite;
	public Vector2 popInSpritePosition;
}

public class LocationNodePresenter:StoryListener
{
	public string locationID;
	public string locationName;
	public string locationAddress;
	public Sprite locationSprite;
	public bool shouldDisplayShortcut;
	public Color locationNodeColor;
	public LocationNodePopIn[] popIns;

	 private Button button;
	 private Image image;

	protected override void Awake()
	{
		base.Awake();
		button = GetComponent<Button> ();
		if (!button) {
			Debug.LogError ("Location not attached to a Button object!");
		}		
		image = GetComponent<Image> ();
		if (!image) {
			Debug.LogError ("Location not attached to a image object!");
		}
		// Nodes start hidden until a Map passage activates them.
		setActive(false);

	}

	protected override void Story_OnStateChanged (TwineStoryState state)
	{
		if (shouldDisplayShortcut) {
			if (story.Tags.FirstOrDefault () == "Map") {	
				checkActive ();
			}
			else if (story.Tags.FirstOrDefault () == "ConfirmLocation") {					
				checkSelected ();
			}
			else {
				setActive(false);
			}
		}
	}

	public void checkSelected() {
		// NextLocation holds a passage name; the node is made non-interactable when that passage's
		// second tag equals locationID, e.g. tags ["X", "dock"] affect the node whose locationID
		// is "dock".
		string nextLocationID = (string)story ["NextLocation"];
		TwinePassage nextLocationPassage = story.Passages [nextLocationID];
		if (nextLocationPassage.Tags.Length > 1 && nextLocationPassage.Tags [1] == locationID) {
			button.interactable = false;
		}
		else {
			checkActive ();
		}
	}

	public bool checkActive() {
		// Listeners are cleared on every call so that repeated Map passages don't stack Advance
		// listeners.
		button.onClick.RemoveAllListeners ();	
		TwineLink selectedLink = getTwineLink();
		if (selectedLink != null) {
				setActive (true);			
				button.onClick.AddListener (() => {
					story.Advance (selectedLink);
				});			
			return true;
		}
		else {
			setActive(false);
		}
		return false;
	}
	public void setActive(bool active) {
		// Turning off the Button component and the Image hides the node while leaving its
		// GameObject active.
		button.enabled = active;
		button.interactable = active;
		image.enabled = active;
	}

	public TwineLink getTwineLink() {
		// Returns the first link whose Text equals locationID, or null when none does.
		for(int i = 0; i < story.Links.Count; i++) {
			TwineLink linkAtI = story.Links [i];
			if (linkAtI.Text == locationID) {
				return linkAtI;
			}
		}
		return null;
	}

}
