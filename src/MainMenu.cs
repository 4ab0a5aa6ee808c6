/*
 * Shows the continue button only when the save named FirstSavedGame exists and hides it otherwise;
 * with allowContinue off, the button is left as it was set up in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
	public Button continueButton;
	public bool allowContinue = true;
	
	void Start()
	{
		if (allowContinue)
		{
			if (continueButton)
			{
				if (SaveGameSystem.DoesSaveGameExist("FirstSavedGame"))
				{
					continueButton.gameObject.SetActive(true);
				}
				else
				{
					Debug.LogError("Could not continue, with save game FirstSaveGame");
					continueButton.gameObject.SetActive(false);
				}
			}
			else
			{
				Debug.LogError("MAIN MENU: No Continue Button");
			}
		}
	}
}
