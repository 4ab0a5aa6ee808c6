using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The click that the scene's inspector gives the notebook's entry template: each entry copied
/// from it marks itself with the notebook's highlight when pressed.
/// </summary>
public class HighlightOnClick : MonoBehaviour
{
	public Notebook notebook;

	void Start()
	{
		Button button = GetComponent<Button>();
		button.onClick.AddListener(() => notebook.setHighlight(button));
	}
}
