/*
 * Binds to the scene's TwineStory and SaveManager in Awake and forwards only Passage and ActionLog
 * state changes to the overridable Story_OnStateChanged. While the SaveManager is loading, only
 * the SaveManager itself receives them, so other listeners skip the replayed passages.
 */
using UnityEngine;
using UnityTwine;

public class StoryListener : MonoBehaviour
{
	protected TwineStory story;
	protected SaveManager saveManager;

	/// <summary>
	/// Subclasses that override this must call base.Awake(), or story and saveManager stay unset
	/// and no state changes are forwarded.
	/// </summary>
	protected virtual void Awake()
	{
		story = FindObjectOfType<TwineStory>();
		if (!story)
		{
			Debug.LogError("No TwineStory found in the game!");
		}
		else
		{
			int count = FindObjectsOfType<TwineStory>().Length;
			if (count > 1)
			{
				Debug.LogError("More than one TwineStory found in the game!");
			}
		}
		story.OnStateChanged += Story_Moving;

		saveManager = FindObjectOfType<SaveManager>();
		if (!saveManager)
		{
			Debug.LogError("No SaveManager found in the game!");
		}
		else
		{
			int count = FindObjectsOfType<SaveManager>().Length;
			if (count > 1)
			{
				Debug.LogError("More than one SaveManager found in the game!");
			}
		}
	}

	void OnDestroy()
	{
		if (story!= null)
		{
			story.OnStateChanged -= Story_Moving;
		}
	}

	void Story_Moving(TwineStoryState state)
	{
		if (state == TwineStoryState.Passage || state == TwineStoryState.ActionLog)
		{
			if (this as SaveManager || !saveManager.isLoading())
			{
				Story_OnStateChanged(state);
			}
		}
	}

	virtual protected void Story_OnStateChanged(TwineStoryState state) { }
}
