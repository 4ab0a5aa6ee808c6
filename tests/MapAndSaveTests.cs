/*
 * Plays FinalStory through GameScene, pressing its buttons, map nodes and directory entries, and
 * checks saving, continuing, the map's node states, the directory layout and the travel
 * animations. Each test moves the story with follow and Press and advances the engine with
 * RunFrame. It then checks passage names, visit counts, Unity component states and the logged
 * errors. Engine.Reset lets a test build a second scene, and where that later part continues a
 * game, it reads the save the earlier part left.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityTwine;
using Xunit;

/// <summary>
/// Heard by the tests as any other listener of the story hears it.
/// </summary>
public class StoryProbe : StoryListener
{
	/// <summary>
	/// Records the current passage name at each state change, in order, so a test can see which
	/// passages a replay reported to listeners.
	/// </summary>
	public readonly List<string> heard = new List<string>();

	protected override void Story_OnStateChanged(TwineStoryState state)
	{
		heard.Add(story.CurrentPassageName);
	}
}

/// <summary>
/// Jobs 9 to 11 with FinalStory, whose play reaches its map, a confirmed location and the walk there.
/// </summary>
public class MapAndSaveTests : EngineTest
{
	private static Button node(string locationID)
	{
		// Searches every loaded LocationNodePresenter for the given ID; First throws if none
		// matches.
		return Object.FindObjectsOfType<LocationNodePresenter>().First(node => node.locationID == locationID).GetComponent<Button>();
	}

	private static void setSave(params string[] passages)
	{
		// Writes the passage names under the slot name that the game checks and loads, so pressing
		// Continue replays them in this order.
		SaveGameSystem.SaveGame(new TwineSaveGame(passages.ToList()), "FirstSavedGame");
	}

	[Fact]
	public void TheSaveIsWrittenAFrameAfterWalkingAndContinueReplaysIt()
	{
		GameScene scene = finalStoryScene();
		scene.Start();
		Engine.RunFrame();
		// With no save written yet, Continue is expected to be hidden; once a save exists, the
		// second scene expects it to be shown.
		Assert.False(scene.continueButton.gameObject.activeSelf);
		scene.Press(scene.newGameButton);
		follow(scene.story, toTheMap);
		scene.Press(node("Speakeasy"));
		follow(scene.story, "Go Here", "...");
		// Reaching the location passage does not write the save at once; the save appears only
		// after the next frame runs.
		Assert.False(SaveGameSystem.DoesSaveGameExist("FirstSavedGame"));
		Engine.RunFrame();
		// The saved list runs from the first passage after Start through Map, the confirm passage
		// and Walking to the location; Start itself is absent.
		string[] played = { "AfterStableDeath_Start", "AfterStableDeath_Comfort", "AfterStableDeath_OddDreams", "AfterStableDeath_GroanAwake", "AfterStableDeath_Home", "Map", "Speakeasy0_ConfirmLocation", "Walking", "Speakeasy0_Description" };
		Assert.Equal(played, SaveGameSystem.LoadGame("FirstSavedGame").getPassages());

		Engine.Reset();
		scene = finalStoryScene();
		StoryProbe probe = scene.story.gameObject.AddComponent<StoryProbe>();
		scene.Start();
		Engine.RunFrame();
		Assert.True(scene.continueButton.gameObject.activeSelf);
		scene.Press(scene.continueButton);
		Assert.Equal("Speakeasy0_Description", scene.story.CurrentPassageName);
		// Continue replays the whole list, yet listeners hear only one state change, for the final
		// passage.
		Assert.Equal(new[] { "Speakeasy0_Description" }, probe.heard);
		// Visit counts are rebuilt from the replayed passages, so the confirm passage counts one
		// visit.
		Assert.Equal(1, (int)scene.story.visited("Speakeasy0_ConfirmLocation"));

		scene.Press(scene.newGameButton);
		Assert.Equal("Start", scene.story.CurrentPassageName);
		// A new game after continuing starts at Start again, with the replayed visit counts
		// cleared.
		Assert.Equal(0, (int)scene.story.visited("Speakeasy0_Description"));
		assertNoScriptErrors();
	}

	[Fact]
	public void AReplayStopsAtASavedPassageThatNoLinkReaches()
	{
		// No link from the first saved passage reaches the second, so the replay is expected to
		// stop on the first and log one failure naming the second.
		setSave("AfterStableDeath_Start", "Speakeasy0_Description", "Map");
		GameScene scene = finalStoryScene();
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.continueButton);
		Assert.Equal(new[] { "LOAD GAME FAILURE - No Link to Passage with name Speakeasy0_Description" }, errors);
		Assert.Equal("AfterStableDeath_Start", scene.story.CurrentPassageName);
		// Loading is expected to end even though the replay failed.
		Assert.False(scene.saveManager.isLoading());

		Engine.Reset();
		FinalStory played = new GameObject("Played").AddComponent<FinalStory>();
		var names = new List<string>();
		played.OnStateChanged += state => names.Add(played.CurrentPassageName);
		played.Begin();
		follow(played, toTheSpeakeasyNotesWithTheHomeSearched);
		// Taking the same three choices three times leads to a passage with no links, which the
		// next assertion checks.
		follow(played, "A large empty wallet", "Ask about means...", "Contradict", "A large empty wallet", "Ask about means...", "Contradict", "A large empty wallet");
		Assert.Empty(played.Links);
		// Saves every name heard except the first, then appends a passage that the dead end cannot
		// link to.
		setSave(names.Skip(1).Append("Speakeasy0_Description").ToArray());
		Engine.Reset();
		scene = finalStoryScene();
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.continueButton);
		Assert.Equal(2, errors.Count(error => error == "LOAD GAME FAILURE - No Link to Passage with name Speakeasy0_Description"));
		// The replay follows every saved passage it can reach and stops on the dead end, just
		// before the unreachable name.
		Assert.Equal("Speakeasy0_Frankie_NegativeReaction", scene.story.CurrentPassageName);
		Assert.False(scene.saveManager.isLoading());
	}

	[Fact]
	public void TheMapShowsTheLinkedNodesAndHoldsTheChosenOneWhileConfirming()
	{
		GameScene scene = finalStoryScene();
		scene.Start();
		scene.Press(scene.newGameButton);
		// Both nodes are looked up before the map opens, and the speakeasy node starts with its
		// Button disabled.
		Button speakeasy = node("Speakeasy"), tower = node("ColumbusTower");
		Assert.False(speakeasy.enabled);
		follow(scene.story, toTheMap);
		Assert.True(speakeasy.enabled && speakeasy.interactable && speakeasy.image.enabled);
		// A node that the map passage does not link to has its Button, its interactivity and its
		// image all switched off.
		Assert.False(tower.enabled || tower.interactable || tower.image.enabled);

		// Pressing an unlinked node leaves the story on Map.
		scene.Press(tower);
		Assert.Equal("Map", scene.story.CurrentPassageName);
		scene.Press(speakeasy);
		Assert.Equal("Speakeasy0_ConfirmLocation", scene.story.CurrentPassageName);
		Assert.True(speakeasy.enabled && speakeasy.image.enabled);
		// While the player confirms, the chosen node stays visible but cannot be pressed again,
		// and the other nodes stay off.
		Assert.False(speakeasy.interactable);
		Assert.False(tower.enabled);

		follow(scene.story, "Go Here");
		// Leaving the confirm passage hides the chosen node as well.
		Assert.False(speakeasy.enabled || speakeasy.image.enabled);
		assertNoScriptErrors();

		Engine.Reset();
		// A second scene runs CompleteStory, whose Map passage is expected to link to
		// ColumbusTower and so enable that node.
		scene = new GameScene(typeof(CompleteStory), false, ("ColumbusTower", "Columbus Tower", "916 Kearny St"));
		scene.Start();
		scene.Press(scene.newGameButton);
		follow(scene.story, "Map");
		Assert.True(node("ColumbusTower").enabled);
		assertNoScriptErrors();
	}

	[Fact]
	public void ADirectoryEntryTravelsToItsNodeAndClosesTheDirectory()
	{
		GameScene scene = finalStoryScene();
		// Sets the template parent to 500 by 60 before Start, so the entries are laid out against
		// that size.
		scene.root.GetComponentInChildren<GenerateDirectoryNames>(true).nameTemplate.transform.parent.GetComponent<RectTransform>().sizeDelta = new Vector2(500, 60);
		scene.Start();
		Engine.RunFrame();
		Button[] entries = scene.root.GetComponentsInChildren<DirectoryButton>().Select(entry => entry.GetComponent<Button>()).ToArray();
		string[] texts = entries.Select(entry => entry.GetComponentInChildren<Text>().text).ToArray();
		Assert.Equal(7, entries.Length);
		// Each name and address are joined with dots to one width: 17 + 13 + 18 and 9 + 27 + 12
		// both come to 48 characters.
		Assert.Equal("Stable, Casper C." + new string('.', 13) + "1000 California St", texts[0]);
		Assert.Equal("Frankie's" + new string('.', 27) + "525 Broadway", texts[5]);
		// The third entry sits at y -40, while the fourth starts a new column at x 525, y 0.
		Assert.Equal(new Vector2(12.5f, -40), entries[2].transform.localPosition);
		Assert.Equal(new Vector2(525, 0), entries[3].transform.localPosition);
		Animator directory = scene.root.GetComponentInChildren<GenerateDirectoryNames>().GetComponent<Animator>();

		scene.Press(scene.newGameButton);
		follow(scene.story, toTheMap);
		// Entry five is for a location the map does not link to, so pressing it leaves the story
		// on Map and does not trigger the directory animator.
		scene.Press(entries[4]);
		Assert.Equal("Map", scene.story.CurrentPassageName);
		Assert.Equal(string.Empty, directory.state);
		// Entry six, Frankie's, goes to the speakeasy's confirm passage and slides the directory
		// out.
		scene.Press(entries[5]);
		Assert.Equal("Speakeasy0_ConfirmLocation", scene.story.CurrentPassageName);
		Assert.Equal("SlideOut", directory.state);
		assertNoScriptErrors();
	}

	[Fact]
	public void ADirectoryLineWithoutThreeFieldsIsLoggedAndSkipped()
	{
		GameScene scene = finalStoryScene();
		// Replaces the directory data before Start reads it: one line with three comma-separated
		// fields and one line with a single field.
		scene.root.GetComponentInChildren<GenerateDirectoryNames>(true).csvFile = new TextAsset("Lazio,Paolo,415 Columbus Ave\nFrankie's speakeasy\n");
		scene.Start();
		Engine.RunFrame();
		Assert.Single(scene.root.GetComponentsInChildren<DirectoryButton>());
		// The test expects one button, from the complete line, and two CSV failures logged ahead
		// of the no-save error.
		Assert.Equal(new[] { "CSV Import Data Entry Fail", "CSV Import Data Entry Fail", noSaveError }, errors);
	}

	[Fact]
	public void TravelAnimationsDriveTheAnimatorsAndTheDriftingImages()
	{
		GameScene scene = finalStoryScene();
		scene.Start();
		Engine.RunFrame();
		AnimationPresenter travel = Object.FindObjectOfType<AnimationPresenter>();
		var finished = new List<string>();
		travel.animationEventCallbacks = finished.Add;
		Image[] images = Object.FindObjectOfType<MapMovingImageController>().GetComponentsInChildren<Image>();

		// Stopping the images first shows that showMap restarts the drift, with every image placed
		// at x 1920 or beyond and given a sprite.
		Object.FindObjectOfType<MapMovingImageController>().stopMovingImages();
		travel.showMap();
		Assert.Equal("Burn", travel.foregroundMapMaskAnimator.state);
		Assert.True(travel.directoryAnimator.GetBool("ShouldAnimate"));
		Assert.All(images, image => Assert.True(image.rectTransform.anchoredPosition.x >= 1920 && image.sprite != null));
		float startX = images[0].rectTransform.anchoredPosition.x;
		RunFrames(60);
		// Over 60 frames the first image drifts left by between 2 and 10 units.
		Assert.InRange(images[0].rectTransform.anchoredPosition.x, startX - 10.1f, startX - 1.9f);
		// An image pushed fully past the left edge, to minus its own width, is expected back at x
		// 1920 or more after one frame.
		images[1].rectTransform.anchoredPosition = new Vector2(-images[1].rectTransform.rect.width, 0);
		Engine.RunFrame();
		Assert.True(images[1].rectTransform.anchoredPosition.x >= 1920);

		travel.showTravelImages();
		Assert.Equal("SlideIn", travel.carAnimator.state);
		Assert.Equal("Burn", travel.travelImagesMaskAnimator.state);
		Assert.Equal("SlideOut", travel.directoryAnimator.state);
		Assert.False(travel.directoryAnimator.GetBool("ShouldAnimate"));

		// Going into a location reverses the travel: the car slides out and both masks unburn.
		travel.goIntoLocation();
		Assert.Equal("SlideOut", travel.carAnimator.state);
		Assert.Equal("Unburn", travel.travelImagesMaskAnimator.state);
		Assert.Equal("Unburn", travel.foregroundMapMaskAnimator.state);
		// Images placed at x 50 are expected to leave past the left edge within 300 frames and
		// then stay put, so the drift no longer wraps them back.
		foreach (Image image in images)
		{
			image.rectTransform.anchoredPosition = new Vector2(50, 0);
		}
		RunFrames(300);
		Assert.All(images, image => Assert.True(image.rectTransform.anchoredPosition.x <= -image.rectTransform.rect.width));
		float stoppedX = images[0].rectTransform.anchoredPosition.x;
		RunFrames(60);
		Assert.Equal(stoppedX, images[0].rectTransform.anchoredPosition.x);

		AnimationEventTrigger car = travel.carAnimator.GetComponent<AnimationEventTrigger>();
		AnimationEventTrigger mask = travel.travelImagesMaskAnimator.GetComponent<AnimationEventTrigger>();
		// The car's finished slide-out is passed to the callback, and the car animator returns to
		// Reset.
		car.onEventFinished("SlideOutOfSceneFinished");
		Assert.Equal("Reset", travel.carAnimator.state);
		// UnburnFinished fires twice but is recorded once, and the SlideInFinished event that
		// follows records nothing.
		mask.onEventFinished("UnburnFinished");
		mask.onEventFinished("UnburnFinished");
		car.animationToTrigger = "SlideOutOfSceneFinished";
		car.onEventFinished("SlideInFinished");
		Assert.Equal(new[] { "SlideOutOfSceneFinished", "UnburnFinished" }, finished);
	}
}
