using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows conversation passages with the speaking character's portrait and that character's colors.
/// </summary>
public class ConversationPresenter : TwineTextPresenter
{
    public Image characterImage;

    private CharacterProperties[] characters;
    private Color characterColor;

    override public void Start()
    {
        base.Start();
        shouldSetLinkColors = false;
        characters = FindObjectsOfType<CharacterProperties>();
    }

    // Change the image to the character and set the appropriate aspect ratio.
    public void displayCharacterImage(string characterID)
    {
        for (int i = 0; i < characters.Length; ++i)
        {
            if (characters[i].clueID == characterID)
            {
                characterImage.sprite = characters[i].clueSprite;
                characterImage.SetNativeSize();
                characterColor = characters[i].clueForegroundColor;
                break;
            }
        }
    }

    // When the animator for this script finished the shrink to the initial state. Redo the colors to match the character.
    protected override void shrinkingComplete()
    {
        setColors(characterColor);
    }

    protected override bool linkChecks(UnityTwine.TwineLink link)
	{
		// In the Conversation presenter do not include 'description' links, but do include widget links (passageName = links text)
		return link.Text == "Description" || link.Text == link.Name;
	}
}
