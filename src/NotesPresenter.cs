/*
 * Builds the notebook view of a Twine story and tints it to match the clue being shown.
 * populateNotes finds the notebook that is visible in the scene and points the inherited text,
 * mask and link fields at that notebook's UI. It then files each story link under the page whose
 * passageType matches: "ItemDescription" for a known location ID, "Statement" for a known
 * character ID. A link whose text is "GoBack" is wired to the close button instead. The notebook
 * chosen there is kept for makeButtonsNotInteractable. When the inherited mask animation finishes
 * shrinking, shrinkingComplete recolors the view from the story's first two tags.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Class specific to presenting notes in the Twine story
/// </summary>
public class NotesPresenter : TwineTextPresenter {
    /// <summary>
    /// Colour applied when notes are repopulated, and the fallback in shrinkingComplete when the
    /// passage tag is neither known type.
    /// </summary>
    public Color defaultColor;

    /// <summary>
    /// Set by each populateNotes call and left null until then, so makeButtonsNotInteractable does
    /// nothing before the first call.
    /// </summary>
    private Notebook activeNotebook;

    /// <summary>
    /// Looked up only in shrinkingComplete, to colour item descriptions by their evidence ID.
    /// </summary>
    private EvidenceProperties[] evidence;
    private CharacterProperties[] characters;
    /// <summary>
    /// Serves twice: it decides whether a link counts as an item description, and it supplies that
    /// link's colour and heading name.
    /// </summary>
    private LocationNodePresenter[] locations;

    /// <summary>
    /// Gathered once in Awake, so notebooks created later are never considered by
    /// getActiveNotebook.
    /// </summary>
    private Notebook[] notebooks;

    protected override void Awake() {
        base.Awake();

        // True makes setColors replace alpha along with RGB.
        shouldOverrideAlpha = true;
        characters = FindObjectsOfType<CharacterProperties>();
        evidence = FindObjectsOfType<EvidenceProperties>();
        locations = FindObjectsOfType<LocationNodePresenter>();
        notebooks = FindObjectsOfType<Notebook>();
        // Stops the base DisplayLinks from applying linkColors, so link colours come only from
        // setColors.
        shouldSetLinkColors = false;
    }

    /// <summary>
    /// Populates the notes part of the interface, with the links determining where they go in the notebook, and the act of clicking it
    /// reuquiring extra script -- hence why the UnityActions.
    /// </summary>
    /// <param name="callsToAddOnClick"></param>
    public void populateNotes(List<UnityAction> callsToAddOnClick) {
        activeNotebook = getActiveNotebook();

        if (activeNotebook) {
            // Rebinding these inherited fields makes Update, Clear and setColors act on this
            // notebook's UI rather than the one set in the inspector.
            storyLinkTemplate = activeNotebook.storyLinkTemplate;
            textMaskRect = activeNotebook.textMaskRect;
            linksMaskRect = activeNotebook.linksMaskRect;
            storyText = activeNotebook.storyText;
            imagesToColor = activeNotebook.imagesToColor;
            storyRect = storyText.GetComponent<RectTransform>();

            // Collapses the text mask to zero height before the entries are rebuilt.
            textMaskRect.sizeDelta = new Vector2(textMaskRect.sizeDelta.x, 0);
            linkHeight = storyLinkTemplate.GetComponent<RectTransform>().sizeDelta.y;
            setColors(defaultColor);

            activeNotebook.destroyEntries();
            // Drops the GoBack listener of the notes opened before, so closing advances only once.
            activeNotebook.closeNotesButton.onClick.RemoveAllListeners();

            for (int linkIndex = 0; linkIndex < story.Links.Count; linkIndex++) {
                TwineLink link = story.Links[linkIndex];
                // The "GoBack" link never becomes an entry; it only drives the close button.
                if (link.Text == "GoBack") {
                    activeNotebook.closeNotesButton.onClick.AddListener(() => { story.Advance(link); });
                    continue;
                }

                string passageType = string.Empty;

                // Location IDs are checked before character IDs, so an ID matching both is filed
                // as an item description.
                LocationNodePresenter locationNode = getLocation(link.Text);
                if (locationNode) {
                    passageType = "ItemDescription";
                }
                else {
                    CharacterProperties characterProperty = getCharacter(link.Text);
                    if (characterProperty) {
                        passageType = "Statement";
                    }
                    else {
                        Debug.LogError("Cannot recognize passageType " + passageType);
                    }
                }

                if (passageType != string.Empty) {
                    // The first page whose passageType matches takes the entry. The error is
                    // logged only when the last page also fails to match. With no pages at all,
                    // nothing is added and nothing is logged.
                    for (int notebookPageIndex = 0; notebookPageIndex < activeNotebook.notebookPages.Count; notebookPageIndex++) {
                        NotebookPage notebookPage = activeNotebook.notebookPages[notebookPageIndex];
                        if (notebookPage.passageType == passageType) {
                            addEntryToPage(notebookPage, link, callsToAddOnClick);
                            break;
                        }
                        else if (notebookPageIndex == activeNotebook.notebookPages.Count - 1) {
                            Debug.LogError("No notebook page with passageType " + passageType);
                        }
                    }
                }
            }

            // Clears text and destroys any inherited link buttons, leaving only the notebook
            // entries.
            if (storyText) {
                Clear();
            }

            for (int pageIndex = 0; pageIndex < activeNotebook.notebookPages.Count; pageIndex++) {
                NotebookPage notebookPage = activeNotebook.notebookPages[pageIndex];
                notebookPage.setParentRectTransform();
            }
        }
        else {
            Debug.LogError("Could not find an active notebook!");
        }
    }

    public void makeButtonsNotInteractable() {
        if (activeNotebook) {
            activeNotebook.makeButtonsNotInteractable();
        }
    }

    /// <summary>
    /// Adds a passage to a particular page within a notebook, sorted by heading
    /// </summary>
    /// <param name="notebookPage"></param>
    /// <param name="link"></param>
    /// <param name="callsToAddOnClick"></param>
    private void addEntryToPage(NotebookPage notebookPage, TwineLink link, List<UnityAction> callsToAddOnClick) {
        // A heading is only added when the link text differs from the previous entry on that page.
        // Consecutive links with the same ID share a heading, but an ID that reappears later gets
        // a second one. The page stores the raw ID, while the heading shows the display name.
        if (link.Text != notebookPage.currentHeadingName) {
            string headingName = getHeadingName(link.Text, notebookPage.passageType);
            notebookPage.createNewHeading(headingName);
            notebookPage.currentHeadingName = link.Text;
        }
        // The caller's list is changed in place. Each entry appends its Advance action, so the
        // list handed to createNewButton also holds the actions added by earlier entries.
        callsToAddOnClick.Add(() => { story.Advance(link); });
        notebookPage.createNewButton("- " + link.Name, callsToAddOnClick, getLinkColor(link.Text, notebookPage.passageType));
    }

    /// <summary>
    /// Gets the color of the link.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="passageType"></param>
    /// <returns></returns>
    private Color getLinkColor(string id, string passageType) {
        // Unknown types return new Color(), all components zero, which is transparent black.
        if (passageType == "ItemDescription") {
            return getLocationColor(locations, id);
        }
        else if (passageType == "Statement") {
            return getClueColor(characters, id);
        }
        else {
            Debug.LogError("Asking for a color for something that's not an item or a statement -- what?");
            return new Color();
        }
    }

    /// <summary>
    /// Gets the location's color.
    /// </summary>
    /// <param name="locations"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    private Color getLocationColor(LocationNodePresenter[] locations, string id) {
        // The error fires only when the last element fails to match, so an empty array returns
        // transparent black without logging.
        for (int locationIndex = 0; locationIndex < locations.Length; locationIndex++) {
            if (locations[locationIndex].locationID == id) {
                return locations[locationIndex].locationNodeColor;
            }
            else if (locationIndex == locations.Length - 1) {
                Debug.LogError("No clue with ClueID \"" + id + "\"");
            }
        }
        return new Color();
    }

    /// <summary>
    /// Gets the clue color.
    /// </summary>
    /// <param name="clueProperties"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    private Color getClueColor(ClueProperties[] clueProperties, string id) {
        // CharacterProperties and EvidenceProperties arrays are both passed here as
        // ClueProperties, matching on clueID.
        for (int clueIndex = 0; clueIndex < clueProperties.Length; clueIndex++) {
            if (clueProperties[clueIndex].clueID == id) {
                return clueProperties[clueIndex].clueForegroundColor;
            }
            else if (clueIndex == clueProperties.Length - 1) {
                Debug.LogError("No clue with ClueID \"" + id + "\"");
            }
        }
        return new Color();
    }

    /// <summary>
    /// Gets the heading for the notebook entry
    /// </summary>
    /// <param name="id"></param>
    /// <param name="passageType"></param>
    /// <returns></returns>
    private string getHeadingName(string id, string passageType) {
        // If no name is found, the raw ID is used as the heading.
        string headingName = id;
        if (passageType == "ItemDescription") {
            headingName = getLocationName(id);
        }
        else if (passageType == "Statement") {
            headingName = getCharacterName(id);
        }
        else {
            Debug.LogError("Asking for a heading for something that's not an item or a statement -- what?");
        }

        return headingName;
    }

    private string getLocationName(string id) {
        string headingName = id;
        LocationNodePresenter location = getLocation(id);
        if (location) {
            headingName = location.locationName;
        }
        else {
            Debug.LogError("No location with LocationID \"" + id + "\"");
        }

        return headingName;
    }

    private string getCharacterName(string id) {
        string headingName = id;
        CharacterProperties properties = getCharacter(id);
        if (properties) {
            headingName = properties.clueName;
        }
        else {
            Debug.LogError("No character with characterID \"" + id + "\"");
        }

        return headingName;
    }

    /// <summary>
    /// Linear scan returning the first location whose locationID matches, or null.
    /// </summary>
    private LocationNodePresenter getLocation(string id) {
        LocationNodePresenter result = null;
        for (int locationIndex = 0; locationIndex < locations.Length; locationIndex++) {
            if (locations[locationIndex].locationID == id) {
                result = locations[locationIndex];
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the first character whose clueID matches, or null when none does.
    /// </summary>
    private CharacterProperties getCharacter(string id) {
        CharacterProperties result = null;
        for (int characterIndex = 0; characterIndex < characters.Length; characterIndex++) {
            if (characters[characterIndex].clueID == id) {
                result = characters[characterIndex];
                break;
            }
        }

        return result;
    }

    protected override bool linkChecks(UnityTwine.TwineLink link) {
        // Only these links get buttons from the base DisplayLinks: "Description", or a link whose
        // text equals its name other than "GoBack". Any other link, such as "Notes", may instead
        // bind to notesButton.
        return link.Text == "Description" || ((link.Text == link.Name) && link.Name != "GoBack");
    }

    private Notebook getActiveNotebook() {
        for (int notebookIndex = 0; notebookIndex < notebooks.Length; notebookIndex++) {
            // Returns the first notebook active in the hierarchy. If several are active, their
            // order in the array decides which one wins.
            if (notebooks[notebookIndex].gameObject.activeInHierarchy) {
                return notebooks[notebookIndex];
            }
        }
        Debug.LogError("No active notebooks!");
        return null;
    }

    /// <summary>
    /// Once the notebook has been populated with new notes, change the color of the links based on the evidence type
    /// </summary>
    protected override void shrinkingComplete() {
        // Tags[0] must hold the passage type, or this throws when the passage has no tags. Tags[1]
        // is read only for the two known types, as the evidence or character ID. Example: tags
        // "Statement" and an ID select that character's clueForegroundColor.
        string passageType = story.Tags[0];
        Color color = defaultColor;
        if (passageType == "ItemDescription") {
            color = getClueColor(evidence, story.Tags[1]);
        }
        else if (passageType == "Statement") {
            color = getClueColor(characters, story.Tags[1]);
        }
        else {
            Debug.LogError("Asking for a color for something that's not an item or a statement -- what?");
        }

        // The base version is not called, so shouldColorText and manualColor have no effect here.
        setColors(color);
    }
}
