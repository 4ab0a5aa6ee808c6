/*
 * Drives the two panels shown when travelling to a map location: a confirm panel that names the
 * chosen location and has a Go Here button, and a sliding travel panel that follows it.
 * showMapConfirmPanel fills the name from the matching LocationNodePresenter, writes the passage
 * text and binds the Go Here link. showMapTravelPanel copies that name, binds the travel button to
 * the passage's first link and swaps the confirm panel for the travel animation. onLocationReached
 * clears both buttons and hides everything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

[System.Obsolete]
public class TravelPanelPresenter : MonoBehaviour
{
	public GameObject mapConfirmPanel;
	public Text mapConfirmName, mapConfirmText;
	public Button mapConfirmButton;
	public Text travelName, travelText;
	public Button travelButton;
	public Animator travelAnimator;
	public TwineStory story;
	protected List<TwineText> passageTwineText;
	private LocationNodePresenter[] locations;

	// Use this for initialization
	void Awake ()
	{
		locations = FindObjectsOfType<LocationNodePresenter> ();
		passageTwineText = new List<TwineText> ();
	}

	public void showMapConfirmPanel (string locationName)
	{
		// The argument is matched against locationID, but the node's display name is what is
		// shown.
		mapConfirmName.text = getLocation(locationName).locationName;

		writeText ();
		addConfirmLink ();
		mapConfirmPanel.SetActive (true);
	}

	public void showMapTravelPanel() {
		// The name shown on the confirm panel is reused, so showMapConfirmPanel must run first.
		travelName.text = mapConfirmName.text;
		writeText ();
		TwineLink travelLink = story.Links [0];
		travelButton.onClick.AddListener (() => {
			story.Advance (travelLink);
		});
		travelAnimator.gameObject.SetActive (true);
		travelAnimator.SetTrigger ("travelPanelSlideLeft");
		mapConfirmPanel.SetActive (false);
		mapConfirmButton.onClick.RemoveAllListeners ();
	}

	public void hidePanels() {
		mapConfirmPanel.SetActive (false);
		mapConfirmButton.onClick.RemoveAllListeners ();
		travelButton.onClick.RemoveAllListeners ();
	}

	public void onLocationReached() {
		hidePanels ();
		travelAnimator.gameObject.SetActive (false);
	}
	public LocationNodePresenter getLocation(string locationID) {
		for (int i = 0; i < locations.Length; i++) {
			if (locations [i].locationID == locationID) {
				return locations [i];
			}
		}
		return null;
	}

	public void writeText ()
	{	
		passageTwineText.Clear ();		
		passageTwineText.AddRange (story.Text);
		DisplayText (passageTwineText);
	}

	protected void DisplayText (List<TwineText> textList)
	{
		StringBuilder newText = new StringBuilder ();
		for (int i = 0; i < textList.Count; i++) {
			TwineText twineTextAtI = textList [i];
			// Backslashes are removed from each item, and items left empty are skipped.
			twineTextAtI.Text = twineTextAtI.Text.Replace ("\\", string.Empty);
			if (twineTextAtI.Text.Length < 1)
				continue;
			newText.Append (twineTextAtI.Text);
		}
		// The joined text goes to the confirm panel on a ConfirmLocation passage and to the travel
		// panel on any other passage.
		if (story.Tags.FirstOrDefault () == "ConfirmLocation") {
			mapConfirmText.text = newText.ToString ();
		}
		else {
			travelText.text = newText.ToString ();
		}
	}

	public void addConfirmLink () {
		mapConfirmButton.onClick.RemoveAllListeners ();
		for(int i = 0; i < story.Links.Count; i++) {
			TwineLink linkAtI = story.Links [i];
		// Every link named "Go Here" gets its own Advance listener on the confirm button.
		if (linkAtI.Name == "Go Here") {				
					mapConfirmButton.onClick.AddListener (() => {
						story.Advance (linkAtI);					
					});	
		}
		}
	}
}
