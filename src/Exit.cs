/*
 * Quits the application when QuitGame is called; in the editor Application.Quit does nothing.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{
	public void QuitGame()
	{
		Application.Quit();
	}
}
