using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityTwine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene with its own save folder, and records the errors logged.
/// </summary>
public abstract class EngineTest : IDisposable
{
	protected const string noSaveError = "Could not continue, with save game FirstSaveGame";
	protected readonly List<string> errors = new List<string>();

	protected EngineTest()
	{
		Engine.Reset();
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString());
		Application.logMessageReceived += record;
	}

	public void Dispose()
	{
		Application.logMessageReceived -= record;
	}

	private void record(string condition, string stackTrace, LogType type)
	{
		if (type == LogType.Error || type == LogType.Exception)
		{
			errors.Add(condition);
		}
	}

	/// <summary>
	/// No error was logged but MainMenu's when there is no save.
	/// </summary>
	protected void assertNoScriptErrors()
	{
		Assert.All(errors, error => Assert.Equal(noSaveError, error));
	}

	protected static readonly string[] toTheMap = { "The following hours...", "comforting the crowd...", "I had odd dreams...", "...", "...", "Map" };

	protected static readonly string[] toTheSpeakeasyNotesWithTheHomeSearched =
	{
		"The following hours...", "comforting the crowd...", "I had odd dreams...", "...", "...", "Search", "I thought about our divergent lives...",
		"I put the letter down...", "Now, about Frankie's...", "Map", "Speakeasy", "Go Here", "...", "I banged the code...", "and I took it...", "Notes"
	};

	/// <summary>
	/// FinalStory, whose play reaches its map, with its Speakeasy and Columbus Tower nodes.
	/// </summary>
	protected static GameScene finalStoryScene()
	{
		return new GameScene(typeof(FinalStory), false, ("Speakeasy", "Frankie's speakeasy", "525 Broadway"), ("ColumbusTower", "Columbus Tower", "916 Kearny St"));
	}

	/// <summary>
	/// Follows the links with these names, as their buttons do.
	/// </summary>
	protected static void follow(TwineStory story, params string[] linkNames)
	{
		foreach (string linkName in linkNames)
		{
			story.Advance(story.Links.First(link => link.Name == linkName));
		}
	}

	protected static void RunFrames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.RunFrame();
		}
	}
}
