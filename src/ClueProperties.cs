using UnityEngine;

/// <summary>
/// Display data for one clue: its id, name, sprite and colours.
/// </summary>
public class ClueProperties : MonoBehaviour
{
	//This is the id that may or may not be put in as an attribute in the passage
	public string clueID;
	public string clueName;
	public Sprite clueSprite;
	public Color clueForegroundColor;
	public Color clueBackgroundColor;
}
