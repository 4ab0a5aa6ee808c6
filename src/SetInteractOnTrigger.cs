/*
 * Makes the assigned button interactable for any nonzero integer and non-interactable for zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SetInteractOnTrigger : MonoBehaviour {
	public Button button;

	public void setInteract(int interact)
	{
		button.interactable = interact == 0 ? false : true;
	}
}
