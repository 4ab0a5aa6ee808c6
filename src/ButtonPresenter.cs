/*
 * Drives the location screen's action buttons from the current Twine passage's outgoing links.
 * OnLocation reads the first tag of each link's target passage to pick which of the travel,
 * search, converse and notes buttons slide in. It wires each shown button to advance the story
 * along its link and fills the conversation popup's buttons from conversation-tagged links. OnMap
 * instead hides those four buttons and points the back button at the link named after the previous
 * passage, with OnLocation chained onto the same click. The animators and the SlideIn hash that
 * animateButton uses are set in Awake, so Awake must run before the other methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

[System.Obsolete]
public class ButtonPresenter : MonoBehaviour {

	public Button travelButton, searchButton, converseButton, viewNotesButton, backButton, startButton;

	public ButtonPopUp conversationPopup;

	public TwineStory story;

	/// <summary>
	/// Both hashes are set in Awake; animateButton compares slideInNameHash against the current
	/// state of animator layer 1.
	/// </summary>
	private int slideInNameHash, slideOutNameHash;

	/// <summary>
	/// These are cached in Awake only when all five checked buttons are assigned; the back and
	/// start buttons get no animator.
	/// </summary>
	private Animator travelButtonAnimator, searchButtonAnimator, converseButtonAnimator, viewNotesButtonAnimator;

	void Awake () {
		//Check Buttons are present
		if (!travelButton || !searchButton || !converseButton || !backButton || !viewNotesButton) {
			Debug.LogError ("Buttons missing on ButtonController! Buttons will not work!");
		}
		else {
			//If they are, cache their animators so slideIn, slideOut animations can be triggered
			travelButtonAnimator = travelButton.GetComponent<Animator> ();
			searchButtonAnimator = searchButton.GetComponent<Animator> ();
			converseButtonAnimator = converseButton.GetComponent<Animator> ();
			viewNotesButtonAnimator = viewNotesButton.GetComponent<Animator> ();
			if (!travelButtonAnimator || !searchButtonAnimator || !converseButtonAnimator || !viewNotesButtonAnimator) {
				Debug.LogError ("Animators missing on Buttons in ButtonController! Buttons will not work!");
			}
		}
		//Check Popups are present
		if (!conversationPopup.popupAnimator) {
			Debug.LogError ("Popups missing on ButtonController! Popups will not work!");
		}

		//Cache the HASH values of "SlideIn" and "SlideOut"
		slideInNameHash = Animator.StringToHash ("SlideIn");
		slideOutNameHash = Animator.StringToHash ("SlideOut");
	}

	/// <summary>
	/// Each of the four action buttons slides out only if it is currently in its SlideIn state; the
	/// back and start buttons are untouched.
	/// </summary>
	public void hideAllButtons() {
		animateButton(false, travelButtonAnimator);
		animateButton(false, searchButtonAnimator);
		animateButton(false, converseButtonAnimator);
		animateButton(false, viewNotesButtonAnimator);
	}

	public void OnMap() {
		hideAllButtons ();
		// Clearing first keeps listeners from earlier map visits from piling up, since every call
		// adds at least OnLocation.
		backButton.onClick.RemoveAllListeners ();
		// Only the first link whose Name equals the previous passage's name is bound; if none
		// matches, the back button's active state is left as it was.
		for (int i = 0; i < story.Links.Count; i++) {
			TwineLink linkAtI = story.Links [i];
			if (linkAtI.Name == story.PreviousPassageName) {
				backButton.gameObject.SetActive (true);
				// linkAtI is declared inside the loop body, so each lambda captures its own link
				// rather than a shared loop variable.
				backButton.onClick.AddListener (() => {
					story.Advance(linkAtI);
				});
				break;
			}
		}
		
		// This is added after the Advance listener, so a back click first advances the story and
		// then rebuilds the location buttons.
		backButton.onClick.AddListener (OnLocation);
	}

	public void OnLocation() {
		// The converse button's listeners are not cleared here because it gets no per-link Advance
		// listener; its links go to the popup buttons instead.
		travelButton.onClick.RemoveAllListeners ();
		searchButton.onClick.RemoveAllListeners ();
		viewNotesButton.onClick.RemoveAllListeners ();
		bool travelButtonIsActive = false;
		bool searchButtonIsActive = false;
		bool converseButtonIsActive = false;
		bool viewNotesButtonIsActive = false;
		for (int i = 0; i < story.Links.Count; i++) {
			TwineLink linkAtI = story.Links [i];
			// Links whose passage name contains "$" are skipped, so they never index
			// story.Passages and never enable a button.
			if (!linkAtI.PassageName.Contains("$")) {
				TwinePassage nextPassage = story.Passages [linkAtI.PassageName];
				// Only Tags[0] decides the category; a target passage tagged none of Map, Search,
				// Conversation or Notes changes no button.
				if (nextPassage.Tags [0] == "Map") {
					travelButtonIsActive = true;
					travelButton.onClick.AddListener (() => {						
						story.Advance(linkAtI);
					});
				}
				else if (nextPassage.Tags [0] == "Search") {
					searchButtonIsActive = true;
					searchButton.onClick.AddListener (() => {
						story.Advance(linkAtI);
					});
				}
				else if (nextPassage.Tags [0] == "Conversation") {
					converseButtonIsActive = true;
				}
				else if (nextPassage.Tags [0] == "Notes") {
					viewNotesButtonIsActive = true;
					viewNotesButton.onClick.AddListener (() => {
						story.Advance(linkAtI);
					});
				}	
			}
		}
		// A flag is true only if at least one link in the loop above matched its category;
		// animateButton then slides that button in, and a false flag slides it out.
		animateButton (travelButtonIsActive, travelButtonAnimator);
		animateButton (searchButtonIsActive, searchButtonAnimator);
		animateButton (converseButtonIsActive, converseButtonAnimator);
		animateButton (viewNotesButtonIsActive, viewNotesButtonAnimator);
		// Popup slots fill in link order; more conversation links than popUpButtons overflow the
		// array. Slots left over from a passage with more conversation links are hidden.
		if (converseButtonIsActive) {
			// i counts the popup slots filled while i2 walks the links; e.g. links [Map,
			// Conversation A, Conversation B] with four slots fill slots 0 and 1, and slots 2 and
			// 3 are hidden.
			int i = 0;
			for (int i2 = 0; i2 < story.Links.Count; i2++) {
				TwineLink linkAtI = story.Links [i2];
				if (!linkAtI.PassageName.Contains ("$")) {
					TwinePassage nextPassage = story.Passages [linkAtI.PassageName];
					if (nextPassage.Tags [0] == "Conversation") {
						Button buttonAtI = conversationPopup.popUpButtons [i];
						buttonAtI.gameObject.SetActive (true);
						// The button label comes from the link's Text, not its Name.
						buttonAtI.GetComponentInChildren<Text> ().text = linkAtI.Text;
						buttonAtI.onClick.RemoveAllListeners ();
						buttonAtI.onClick.AddListener (() => {
							story.Advance (linkAtI);
						});
						// This is added after the Advance listener, so picking a reply both
						// advances the story and slides the popup out.
						buttonAtI.onClick.AddListener (hideConversationPopup);
						i++;
					}
				}
			}
			for (; i < conversationPopup.popUpButtons.Length; i++) {
				conversationPopup.popUpButtons [i].gameObject.SetActive (false);
			}

		} else if (conversationPopup.popupDismissButton.IsInteractable ()) {
			for (int a = 0; a < conversationPopup.popUpButtons.Length; a++) {
				conversationPopup.popUpButtons [a].onClick.RemoveAllListeners ();
				conversationPopup.popUpButtons [a].gameObject.SetActive (false);
			}
			conversationPopup.popupAnimator.SetTrigger ("SlideOut");
			conversationPopup.popupDismissButton.interactable = false;
		}
	}

	//Trigger a "Slide in" if button is active and the button is not currently sliding in, so when a new location is entered the buttons dont reset
	void animateButton(bool buttonActive, Animator buttonAnimator) {
		if (buttonActive) {
			// The state is read from layer index 1 of the button's animator, not the base layer.
			if (buttonAnimator.GetCurrentAnimatorStateInfo (1).shortNameHash != slideInNameHash) {
				buttonAnimator.SetTrigger ("SlideIn");
			}
		}
		
		else if (!buttonActive) {
			// SlideOut fires only from the SlideIn state, so a button that never slid in is not
			// sent out.
			if (buttonAnimator.GetCurrentAnimatorStateInfo (1).shortNameHash == slideInNameHash) {
				buttonAnimator.SetTrigger ("SlideOut");
			}
		}
	}
	public void showConversationPopup() {
		// The dismiss button's interactable flag doubles as the popup's open state, which keeps
		// SlideIn from being triggered again while the popup is open.
		if (!conversationPopup.popupDismissButton.IsInteractable ()) {
			conversationPopup.popupDismissButton.interactable = true;
			conversationPopup.popupDismissButton.image.raycastTarget = true;
			conversationPopup.popupAnimator.SetTrigger ("SlideIn");
		}
	}

	/// <summary>
	/// The popup closes unconditionally; the open flag and the dismiss button's raycast target are
	/// both cleared, so it stops catching clicks.
	/// </summary>
	public void hideConversationPopup() {
		conversationPopup.popupAnimator.SetTrigger ("SlideOut");
		conversationPopup.popupDismissButton.interactable = false;
		conversationPopup.popupDismissButton.image.raycastTarget = false;
	}

	public void showAndLinkStartButton () {
		// The current passage's first link supplies both the label (its Name) and the target;
		// listeners are added without clearing, so each call adds another Advance.
		TwineLink startLink = story.Links [0];
		Text startButtonText = startButton.GetComponentInChildren<Text>();
		startButtonText.text = startLink.Name;
		startButton.onClick.AddListener (() => {
			story.Advance (startLink);
		});
	}
}
