using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Records visited passages and writes the record one frame after leaving "Walking", so a resume
/// can replay the story link by link.
/// </summary>
public class SaveManager : StoryListener
{
	TwineSaveGame saveGame;
	bool loading = false;
	bool shouldSave = false;
	/// <summary>
	/// Cleared during a resume so replayed passages are not appended to the record a second time.
	/// </summary>
	bool shouldWrite = true;

	void Update()
	{
		if (shouldSave)
		{
			// Cleared before writing so one state change produces exactly one save.
			shouldSave = false;
			SaveGameSystem.SaveGame(saveGame, "FirstSavedGame");
		}
	}

	public void startStory(bool newGame = true)
	{
		saveGame = SaveGameSystem.LoadGame("FirstSavedGame");

		// A missing or empty record falls back to a fresh story even when a resume was asked for.
		if (newGame || saveGame == null || saveGame.getPassages().Count == 0)
		{
			saveGame = new TwineSaveGame();
			saveGame.clearSave();
			story.Reset();
			story.Begin();
		}
		else
		{
			loading = true;
			shouldWrite = false;
			story.Begin();
		}
	}

	override protected void Story_OnStateChanged(TwineStoryState state)
	{
		if (story.CurrentPassageName == "Start")
		{
			// Replay starts only from "Start", after Begin has produced its links.
			if (loading)
			{
				loadGame(saveGame);
			}
		}
		else if (shouldWrite)
		{
			// Save this state so we can replay it
			saveGame.addPassage(story.CurrentPassageName);
		}
		else if (!loading)
		{
			// Is not loading but needs to preserve the current passage while not overwriting save
			// This is absolutely a hack
			shouldWrite = true;
		}

		if (story.PreviousPassageName == "Walking")
		{
			// And if we've walked anywhere, that's a nice place to save actually
			shouldSave = true;
		}
	}

	private void loadGame(TwineSaveGame saveGame)
	{
		List<string> passages = saveGame.getPassages();

		for (int i = 0; i < passages.Count; i++)
		{
			string savedName = passages[i];

			bool advanced = false;
			for (int j = 0; j < story.Links.Count; j++)
			{
				TwineLink link = story.Links[j];
				string linkName = link.PassageName;

				// "$Back" links are skipped and can never match a saved passage.
				if (linkName != "$Back")
				{
					if (linkName.StartsWith("$"))
					{
						linkName = linkName.Substring(1);
						// A "$name" link targets the passage named by that story variable.
						linkName = (string)story[linkName];
					}
					if (linkName == savedName)
					{
						// we've reached our last saved passage
						// here we can continue as satisfied, and player can take over
						if (i == passages.Count - 1)
						{
							loading = false;
						}

						// we've found a link to a passage with the saved name
						// is a match, update and continue
						story.Advance(link);
						advanced = true;

						// we no longer need to check subsequent links in this iteration
						break;
					}
				}
			}
			// No links left to iterate: stops the replay at the first saved name that no current
			// link reaches, also where the passage has no links; later names are dropped.
			if (!advanced)
			{
				Debug.LogError("LOAD GAME FAILURE - No Link to Passage with name " + savedName);
				loading = false;
				return;
			}
		}
	}

	public bool isLoading()
	{
		return loading;
	}
}
