#pragma warning disable 612, 618
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Job 16: the older presenters, which no current script calls, each called in a scene that holds
/// what it looks up, on a passage of the kind it shows.
/// </summary>
public class OlderPresenterTests : EngineTest
{
	/// <summary>
	/// Each helper makes a child object under parent with GameScene.add and returns the one
	/// component the presenters use from it.
	/// </summary>
	private static Animator animator(string name, GameObject parent)
	{
		return GameScene.add(name, parent).AddComponent<Animator>();
	}

	private static Image image(string name, GameObject parent)
	{
		return GameScene.add(name, parent).AddComponent<Image>();
	}

	private static Text text(string name, GameObject parent)
	{
		// Texts get an 800 by 30 rect so the written text has an area to lay out in.
		return GameScene.add(name, parent, 0, 0, 800, 30).AddComponent<Text>();
	}

	[Fact]
	public void PopUpPresenterSlidesInWithItsClueAndClearsOnceThePopupIsLeft()
	{
		GameScene scene = finalStoryScene();
		GameObject obj = GameScene.add("PopUp", scene.root);
		PopUpPresenter popUp = obj.AddComponent<PopUpPresenter>();
		popUp.story = scene.story;
		popUp.storyText = text("Text", obj);
		popUp.imagesToColor = new Image[0];
		popUp.popUpDarkBlocker = animator("Blocker", obj);
		popUp.popUpBackground = animator("Background", obj);
		popUp.popUpImages = new ImagePair { background = image("Back", obj), foreground = image("Front", obj) };
		popUp.popUpName = text("Name", obj);
		popUp.animationFinishedTrigger = GameScene.add("Finished", obj).AddComponent<AnimationEventTrigger>();
		// The clue details that the popup is expected to copy: name, sprite and the two colours.
		PopUpProperties death = GameScene.add("StableDeath", scene.root).AddComponent<PopUpProperties>();
		death.clueID = "StableDeath";
		death.clueName = "Stable's death";
		death.clueSprite = GameScene.blank(64, 32);
		death.clueForegroundColor = new Color(1, 0, 0);
		death.clueBackgroundColor = new Color(0, 0, 1);
		int hidden = 0;
		// Counts calls of the hide-complete callback, so the test can see when a hide has
		// finished.
		popUp.hideCompleteCallbacks = () => hidden++;
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.newGameButton);
		follow(scene.story, "The following hours...");

		// Shown for Start, the popup slides in its blocker and background and copies the clue's
		// name, sprite, colours and the sprite's 64 by 32 size.
		popUp.show("Start");
		Assert.Equal("SlideIn", popUp.popUpDarkBlocker.state);
		Assert.Equal("SlideIn", popUp.popUpBackground.state);
		Assert.Equal("Stable's death", popUp.popUpName.text);
		Assert.Same(death.clueSprite, popUp.popUpImages.foreground.sprite);
		Assert.Equal(new Vector2(64, 32), popUp.popUpImages.foreground.rectTransform.sizeDelta);
		Assert.Equal(death.clueForegroundColor, popUp.popUpImages.foreground.color);
		Assert.Equal(death.clueBackgroundColor, popUp.popUpImages.background.color);
		// Clearing the trigger first shows that a second show, for Popup, does not set SlideIn on
		// the blocker again.
		popUp.popUpDarkBlocker.ResetTrigger("SlideIn");
		popUp.show("Popup");
		Assert.DoesNotContain("SlideIn", popUp.popUpDarkBlocker.triggers);

		// Hiding for Location leaves the popup in place; only hiding for Popup slides both parts
		// out.
		popUp.hide("Location");
		Assert.Equal("SlideIn", popUp.popUpBackground.state);
		popUp.hide("Popup");
		Assert.Equal("SlideOut", popUp.popUpDarkBlocker.state);
		Assert.Equal("SlideOut", popUp.popUpBackground.state);

		popUp.storyText.text = "The following hours";
		// The first finished SlideOut, with the story still on the passage reached above, does not
		// call the callback; after four more links the same event calls it once and clears the
		// text.
		popUp.animationFinishedTrigger.onEventFinished("SlideOut");
		Assert.Equal(0, hidden);
		follow(scene.story, "comforting the crowd...", "I had odd dreams...", "...", "...");
		popUp.animationFinishedTrigger.onEventFinished("SlideOut");
		Assert.Equal(1, hidden);
		Assert.Equal(string.Empty, popUp.storyText.text);
	}

	[Fact]
	public void LocationPresenterShowsTheLocationAndItsVisitedPopIns()
	{
		GameScene scene = finalStoryScene();
		LocationNodePresenter speakeasy = scene.root.GetComponentsInChildren<LocationNodePresenter>(true).First(node => node.locationID == "Speakeasy");
		// Two pop-ins for the speakeasy node: the description pop-in with a set size and offset,
		// and the code pop-in, which is visited later.
		speakeasy.popIns = new[]
		{
			new LocationNodePopIn { popInOn = "Speakeasy0_Description", popInSprite = GameScene.blank(40, 20), popInSpritePosition = new Vector2(10, -5) },
			new LocationNodePopIn { popInOn = "Speakeasy0_Code", popInSprite = GameScene.blank(30, 30) }
		};
		GameObject obj = GameScene.add("Location", scene.root);
		LocationPresenter location = obj.AddComponent<LocationPresenter>();
		location.story = scene.story;
		location.locationText = text("Name", obj);
		location.locationImages = new ImagePair { background = image("Back", obj), foreground = image("Front", obj) };
		location.locationAnimators = new[] { animator("Scenery", obj), animator("Sky", obj) };
		// Three slots with hidden images; slots that no visited pop-in fills are expected to slide
		// out.
		location.popIns = Enumerable.Range(0, 3).Select(i => new PopIn { popInAnimator = animator("Slot" + i, obj), popInImage = image("SlotImage" + i, obj) }).ToArray();
		foreach (PopIn popIn in location.popIns)
		{
			popIn.popInImage.gameObject.SetActive(false);
		}
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.newGameButton);
		follow(scene.story, toTheMap);
		follow(scene.story, "Speakeasy", "Go Here", "...");

		// On the description passage the presenter shows the location's name and sprite, slides in
		// every scenery animator and fills the first slot from the first visited pop-in.
		location.onLocationReached();
		Assert.Equal("Frankie's speakeasy", location.locationText.text);
		Assert.Same(speakeasy.locationSprite, location.locationImages.foreground.sprite);
		Assert.Equal(new Vector2(400, 300), location.locationImages.foreground.rectTransform.sizeDelta);
		Assert.All(location.locationAnimators, scenery => Assert.Equal("SlideIn", scenery.state));
		PopIn shown = location.popIns[0];
		Assert.True(shown.popInImage.gameObject.activeSelf);
		Assert.Same(speakeasy.popIns[0].popInSprite, shown.popInImage.sprite);
		// The slot takes the pop-in sprite's 40 by 20 size and the pop-in's local offset of 10,
		// -5.
		Assert.Equal(new Vector2(40, 20), shown.popInImage.rectTransform.sizeDelta);
		Assert.Equal(new Vector2(10, -5), shown.popInImage.rectTransform.localPosition);
		Assert.Equal(new[] { "SlideIn", "SlideOut", "SlideOut" }, location.popIns.Select(popIn => popIn.popInAnimator.state));

		// Visiting the code passage makes the second pop-in slide in too; the third slot stays out
		// because it has no pop-in.
		follow(scene.story, "I banged the code...");
		location.onLocationReached();
		Assert.Equal(new[] { "SlideIn", "SlideIn", "SlideOut" }, location.popIns.Select(popIn => popIn.popInAnimator.state));

		// hideLocation slides every scenery and pop-in animator out.
		location.hideLocation();
		Assert.All(location.locationAnimators.Concat(location.popIns.Select(popIn => popIn.popInAnimator)), slid => Assert.Equal("SlideOut", slid.state));
	}

	/// <summary>
	/// Builds a TravelPanelPresenter with a hidden confirm panel and a hidden travel panel, each
	/// holding a name, a text and a button.
	/// </summary>
	private static TravelPanelPresenter travelPanels(GameScene scene)
	{
		GameObject obj = GameScene.add("Panels", scene.root);
		TravelPanelPresenter panels = obj.AddComponent<TravelPanelPresenter>();
		panels.story = scene.story;
		panels.mapConfirmPanel = GameScene.add("ConfirmPanel", obj);
		panels.mapConfirmPanel.SetActive(false);
		panels.mapConfirmName = text("ConfirmName", panels.mapConfirmPanel);
		panels.mapConfirmText = text("ConfirmText", panels.mapConfirmPanel);
		panels.mapConfirmButton = GameScene.button("Confirm", panels.mapConfirmPanel, "Go");
		panels.travelAnimator = animator("TravelPanel", obj);
		panels.travelAnimator.gameObject.SetActive(false);
		panels.travelName = text("TravelName", panels.travelAnimator.gameObject);
		panels.travelText = text("TravelText", panels.travelAnimator.gameObject);
		panels.travelButton = GameScene.button("Travel", panels.travelAnimator.gameObject, "...");
		return panels;
	}

	[Fact]
	public void TravelPanelPresenterFillsTheConfirmAndTravelPanels()
	{
		GameScene scene = finalStoryScene();
		TravelPanelPresenter panels = travelPanels(scene);
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.newGameButton);
		follow(scene.story, toTheMap);
		follow(scene.story, "Speakeasy");
		panels.showMapConfirmPanel("Speakeasy");
		follow(scene.story, "Speakeasy");

		panels.showMapConfirmPanel("Speakeasy");
		Assert.True(panels.mapConfirmPanel.activeSelf);
		Assert.Equal("Frankie's speakeasy", panels.mapConfirmName.text);
		Assert.StartsWith("Wilton & Wilson's is a local speakeasy.", panels.mapConfirmText.text);
		// The confirm text is expected to contain no backslash characters.
		Assert.DoesNotContain("\\", panels.mapConfirmText.text);
		// The confirm button follows the link to Walking once, so Walking counts one visit.
		scene.Press(panels.mapConfirmButton);
		Assert.Equal("Walking", scene.story.CurrentPassageName);
		Assert.Equal(1, (int)scene.story.visited("Walking"));

		panels.showMapTravelPanel();
		Assert.False(panels.mapConfirmPanel.activeSelf);
		Assert.True(panels.travelAnimator.gameObject.activeSelf);
		Assert.Equal("travelPanelSlideLeft", panels.travelAnimator.state);
		Assert.Equal("Frankie's speakeasy", panels.travelName.text);
		Assert.StartsWith("On the short walk over", panels.travelText.text);
		// Invoking the confirm button again, while on Walking, leaves the story there.
		panels.mapConfirmButton.onClick.Invoke();
		Assert.Equal("Walking", scene.story.CurrentPassageName);
		scene.Press(panels.travelButton);
		Assert.Equal("Speakeasy0_Description", scene.story.CurrentPassageName);

		// Reaching the location hides the travel panel, and after that its button no longer moves
		// the story.
		panels.onLocationReached();
		Assert.False(panels.travelAnimator.gameObject.activeSelf);
		panels.travelButton.onClick.Invoke();
		Assert.Equal("Speakeasy0_Description", scene.story.CurrentPassageName);

		Engine.Reset();
		scene = new GameScene(typeof(CompleteStory), false);
		panels = travelPanels(scene);
		scene.Start();
		scene.Press(scene.newGameButton);
		// Right after a new game in CompleteStory, writeText is expected to clear the leftover
		// travel text.
		panels.travelText.text = "On the short walk over";
		panels.writeText();
		Assert.Equal(string.Empty, panels.travelText.text);
	}

	private static Button animatedButton(string name, GameObject parent)
	{
		Button button = GameScene.button(name, parent, name);
		button.gameObject.AddComponent<Animator>();
		return button;
	}

	[Fact]
	public void ButtonPresenterShowsAndWiresTheButtonsOfThePassage()
	{
		GameScene scene = new GameScene(typeof(CompleteStory), false);
		GameObject obj = GameScene.add("Buttons", scene.root);
		ButtonPresenter buttons = obj.AddComponent<ButtonPresenter>();
		buttons.story = scene.story;
		buttons.travelButton = animatedButton("Travel", obj);
		buttons.searchButton = animatedButton("Search", obj);
		buttons.converseButton = animatedButton("Converse", obj);
		buttons.viewNotesButton = animatedButton("Notes", obj);
		buttons.backButton = GameScene.button("Back", obj, "Back");
		buttons.backButton.gameObject.SetActive(false);
		buttons.startButton = GameScene.button("Start", obj, string.Empty);
		Button dismiss = GameScene.button("Dismiss", obj, "Dismiss");
		// Dismiss starts out non-interactable; opening the conversation popup is expected to
		// enable it and its raycast target.
		dismiss.interactable = false;
		buttons.conversationPopup = new ButtonPopUp
		{
			popupDismissButton = dismiss,
			popupAnimator = animator("Popup", obj),
			popUpButtons = Enumerable.Range(0, 3).Select(i => GameScene.button("Choice" + i, obj, string.Empty)).ToArray()
		};
		foreach (Button choice in buttons.conversationPopup.popUpButtons)
		{
			choice.gameObject.SetActive(false);
		}
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.newGameButton);

		// The start button is labelled with its link's name, Map, and pressing it follows that
		// link.
		buttons.showAndLinkStartButton();
		Assert.Equal("Map", GameScene.Label(buttons.startButton));
		scene.Press(buttons.startButton);
		follow(scene.story, "ColumbusTower");
		buttons.OnLocation();
		Button[] actions = { buttons.travelButton, buttons.searchButton, buttons.converseButton, buttons.viewNotesButton };
		Assert.All(actions, action => Assert.Equal("SlideIn", action.GetComponent<Animator>().state));
		// On ColumbusTower only two choices are shown, Bill then Randy, and the third button stays
		// hidden.
		Assert.Equal(new[] { "Bill", "Randy" }, buttons.conversationPopup.popUpButtons.Where(choice => choice.gameObject.activeSelf).Select(GameScene.Label));

		buttons.showConversationPopup();
		Assert.Equal("SlideIn", buttons.conversationPopup.popupAnimator.state);
		Assert.True(dismiss.interactable && dismiss.image.raycastTarget);
		scene.Press(buttons.conversationPopup.popUpButtons[0]);
		Assert.Equal("ColumbusTower_TalkToBill", scene.story.CurrentPassageName);
		// Choosing a character follows its link, slides the popup out and turns Dismiss off again.
		Assert.Equal("SlideOut", buttons.conversationPopup.popupAnimator.state);
		Assert.False(dismiss.interactable || dismiss.image.raycastTarget);

		scene.Press(scene.newGameButton);
		// After a new game, OnMap slides the actions out and shows Back, which returns to the
		// tower; that is the tower's second visit since the new game.
		follow(scene.story, "Map", "ColumbusTower", "Map");
		buttons.OnMap();
		Assert.All(actions, action => Assert.Equal("SlideOut", action.GetComponent<Animator>().state));
		Assert.True(buttons.backButton.gameObject.activeSelf);
		scene.Press(buttons.backButton);
		Assert.Equal("ColumbusTower", scene.story.CurrentPassageName);
		Assert.Equal(2, (int)scene.story.visited("ColumbusTower"));
		Assert.Equal("SlideIn", buttons.travelButton.GetComponent<Animator>().state);

		scene.Press(buttons.searchButton);
		Assert.Equal("ColumbusTower_Search", scene.story.CurrentPassageName);
		// Once the tower has been searched, the next OnLocation slides the search action out.
		buttons.OnLocation();
		Assert.Equal("SlideOut", buttons.searchButton.GetComponent<Animator>().state);
		scene.Press(buttons.conversationPopup.popUpButtons[0]);
		Assert.Equal(1, (int)scene.story.visited("ColumbusTower_TalkToBill"));

		follow(scene.story, "Respond", "He pretended to forget Marleau's name? She didn't like that...", "End conversation", "Map", "JazzClub");
		buttons.OnLocation();
		// At JazzClub only the Bill choice is shown.
		Assert.Equal(new[] { "Bill" }, buttons.conversationPopup.popUpButtons.Where(choice => choice.gameObject.activeSelf).Select(GameScene.Label));
	}

	/// <summary>
	/// Builds a CompleteStory scene with a TimePresenter writing to two texts, starts a new game,
	/// and hands the clock back through out.
	/// </summary>
	private static GameScene clockScene(out TimePresenter clock)
	{
		GameScene scene = new GameScene(typeof(CompleteStory), false);
		GameObject obj = GameScene.add("Clock", scene.root);
		clock = obj.AddComponent<TimePresenter>();
		clock.story = scene.story;
		clock.timeText = text("Time", obj);
		clock.dateText = text("Date", obj);
		scene.Start();
		Engine.RunFrame();
		scene.Press(scene.newGameButton);
		return scene;
	}

	[Fact]
	public void TimePresenterCountsTheClockUpToTheStorysTime()
	{
		TimePresenter clock;
		GameScene scene = clockScene(out clock);
		// At the start of the game, the story's time and day read as 12:51pm on Friday March 12,
		// 1926.
		clock.setTime();
		Assert.Equal("12:51pm", clock.timeText.text);
		Assert.Equal("Friday March 12, 1926", clock.dateText.text);

		follow(scene.story, "Map", "ColumbusTower");
		int done = 0;
		clock.TimeCountingCompleteCallback += () => done++;
		// Counting shows the next minute at once, 12:52pm, and then moves toward the story's new
		// time over the following frames.
		clock.startTimeCount();
		Assert.Equal("12:52pm", clock.timeText.text);
		RunFrames(60);
		Assert.Equal(0, done);
		Assert.NotEqual("1:13pm", clock.timeText.text);
		// After 180 frames in all the clock reaches 1:13pm, which is 13 * 60 + 13 = 793 minutes,
		// and the callback has run once.
		RunFrames(120);
		Assert.Equal("1:13pm", clock.timeText.text);
		Assert.Equal(13 * 60 + 13, clock.getPresentedTime());
		Assert.Equal(1, done);
	}

	/// <summary>
	/// Time is minutes since midnight and Day counts days into 1926. A time of 0 gives 12:00am, 725
	/// gives 12:05pm and 1439 gives 11:59pm. Day 60 is March 1, since January and February hold 59
	/// days, and day 365 is December 31.
	/// </summary>
	[Theory]
	[InlineData(0, 1, "12:00am", "Friday January 1, 1926")]
	[InlineData(12 * 60 + 5, 60, "12:05pm", "Monday March 1, 1926")]
	[InlineData(23 * 60 + 59, 365, "11:59pm", "Friday December 31, 1926")]
	public void TheClockIsTwelveHourAndTheDateFollowsTheDayNumber(int time, int day, string clockText, string dateText)
	{
		TimePresenter clock;
		GameScene scene = clockScene(out clock);
		scene.story["Time"] = time;
		scene.story["Day"] = day;
		clock.setTime();
		Assert.Equal(clockText, clock.timeText.text);
		Assert.Equal(dateText, clock.dateText.text);
	}

	[Fact]
	public void ColourBasedOnTimeBlendsItsColoursByTheHourAcrossMidnight()
	{
		TimePresenter clock;
		GameScene scene = clockScene(out clock);
		Color dawn = new Color(1, 0.8f, 0.6f), noon = new Color(1, 1, 1), dusk = new Color(1, 0.5f, 0), night = new Color(0, 0, 0.2f);
		GameObject obj = GameScene.add("Sky", scene.root);
		ColourBasedOnTime colour = obj.AddComponent<ColourBasedOnTime>();
		// The entries are listed out of order, so the component is expected to order them by hour
		// before blending.
		colour.timeToColors = new[]
		{
			new TimeToColor { time = 18, color = dusk }, new TimeToColor { time = 6, color = dawn },
			new TimeToColor { time = 22, color = night }, new TimeToColor { time = 12, color = noon }
		};
		colour.cameras = new[] { GameScene.add("Camera", obj).AddComponent<Camera>() };
		colour.images = new[] { image("Backdrop", obj) };
		colour.text = new[] { text("Caption", obj) };
		Engine.RunFrame();

		// Each colour is a blend of the entries on either side of the hour, wrapping past
		// midnight. From 22 to 6 is 8 hours, so 23 lies 1/8 and 3 lies 5/8 of the way from night
		// to dawn; 9 lies halfway from dawn at 6 to noon at 12.
		foreach ((int hour, Color expected) in new[] { (23, Color.Lerp(night, dawn, 1 / 8f)), (3, Color.Lerp(night, dawn, 5 / 8f)), (9, Color.Lerp(dawn, noon, 0.5f)) })
		{
			// Time is in minutes, so the hour is multiplied by 60. A frame runs before the checks,
			// so the colours are expected to change on that update.
			scene.story["Time"] = hour * 60;
			clock.setTime();
			Engine.RunFrame();
			Assert.Equal(expected, colour.cameras[0].backgroundColor);
			Assert.Equal(expected, colour.images[0].color);
			Assert.Equal(expected, colour.text[0].color);
		}
	}
}
