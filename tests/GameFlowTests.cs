/*
 * Drives the game's own scene the way a player does, pressing buttons by their visible label and
 * letting the scene settle after each press. It then checks the story's current passage, the
 * button labels, the visible texts, animator states, playing sounds and music volume. Each test
 * gets a new scene from the constructor. The base constructor has already reset the engine, set a
 * fresh save folder and started recording logged errors, so every test begins at the main menu
 * with only the no-save error logged. Most checks end with assertNoScriptErrors.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs 1 to 8, played in the program's own scene with a player's presses.
/// </summary>
public class GameFlowTests : EngineTest
{
	/// <summary>
	/// xUnit creates a new instance for each test, so no scene state is shared between tests.
	/// </summary>
	private readonly GameScene scene;

	/// <summary>
	/// Labels pressed from the main menu to the mansion. After them the story stands at
	/// Mansion0_WaitingButler.
	/// </summary>
	private static readonly string[] toTheMansion = { "New game", "Uh, what is this?", "Alright, let's go!" };
	/// <summary>
	/// Labels from the mansion through the butler's conversation up to offering a contradiction.
	/// They are compared with ==, which is ordinal, so the curly apostrophe in "Stable’s" must
	/// match the button character for character.
	/// </summary>
	private static readonly string[] toTheContradiction =
	{
		"Butler", "I asked him...", "The butler's response was stern...", "\"Supposing your...", "The butler told me...",
		"That was the setup...", "I asked the butler...", "...", "...", "...", "...", "I turned back to the apartment.",
		"Butler", "I pressed him on the statement...", "Stable’s clients were always noble", "I showed him a contradictory clue..."
	};

	/// <summary>
	/// Settle runs before any test looks at the scene, so start-up has played out, including
	/// logging the no-save error that the first test expects.
	/// </summary>
	public GameFlowTests()
	{
		scene = new GameScene();
		scene.Start();
		scene.Settle();
	}

	/// <summary>
	/// Settling after each press lets the next lookup see the buttons of the new state. First
	/// throws when no button carries the label, which fails the test at that label.
	/// </summary>
	private void play(params string[] labels)
	{
		foreach (string label in labels)
		{
			scene.Press(scene.Buttons().First(button => GameScene.Label(button) == label));
			scene.Settle();
		}
	}

	private List<string> buttons()
	{
		return scene.Buttons().Select(GameScene.Label).ToList();
	}

	/// <summary>
	/// Only Text components among the visible objects count, so button labels reached through other
	/// components are not included here.
	/// </summary>
	private List<string> texts()
	{
		return scene.Visible().OfType<Text>().Select(text => text.text).ToList();
	}

	/// <summary>
	/// Matches on the GameObject name. It throws if no object of type T has that name.
	/// </summary>
	private static T find<T>(string name) where T : Component
	{
		return Object.FindObjectsOfType<T>().First(component => component.name == name);
	}

	[Fact]
	public void TheMenuStartsTheIntroAndItsButtonsStartOrQuitTheGame()
	{
		Assert.Equal("StartIntro", scene.presenterManager.mainMenu.state);
		Assert.True(find<AudioSource>("IntroMusic").isPlaying);
		Assert.Equal(new[] { "New game", "Quit" }, buttons());
		// The only error expected right after start-up is the one MainMenu logs when there is no
		// save.
		Assert.Equal(new[] { noSaveError }, errors);

		bool quit = false;
		// The handler is removed before the assertion, so it cannot outlive this test or fire in a
		// later one.
		System.Action onQuit = () => quit = true;
		Application.quitting += onQuit;
		play("Quit");
		Application.quitting -= onQuit;
		Assert.True(quit);
		play("New game");
		Assert.Equal("Start", scene.story.CurrentPassageName);
		Assert.Equal("BurnOut", scene.presenterManager.mainMenu.state);
		Assert.Equal(new[] { "Uh, what is this?" }, buttons());
	}

	[Fact]
	public void TheIntroTypesItsTextThenShowsItsLinksAndClosesTheMaskOnALink()
	{
		// Frames are run by hand here instead of through Settle. This catches the intro while it
		// is still typing, when only "Hey, thi" shows and the link is still hidden.
		scene.Press(scene.newGameButton);
		RunFrames(5);
		TwineTextPresenter intro = find<TwineTextPresenter>("IntroScreen");
		Assert.Equal("Hey, thi", intro.storyText.text);
		Assert.DoesNotContain("Uh, what is this?", buttons());

		scene.Settle();
		Assert.Equal(new[] { "Hey, this is Sam. You're playing the demo of my game, and I think that's great! Thank you!" }, texts());
		Assert.Equal(new[] { "Uh, what is this?" }, buttons());

		// The height is read before the press so the one frame after it can show the mask
		// shrinking. At that point the old passage's text is still shown while the story is
		// already at Intro_Next.
		float openHeight = intro.textMaskRect.sizeDelta.y;
		scene.Press(scene.Buttons()[0]);
		RunFrames(1);
		Assert.Equal("Intro_Next", scene.story.CurrentPassageName);
		Assert.True(intro.textMaskRect.sizeDelta.y < openHeight);
		Assert.StartsWith("Hey, this is Sam.", intro.storyText.text);

		scene.Settle();
		Assert.StartsWith("This is the first representative demo", texts()[0]);
		Assert.Equal(new[] { "Wait! I want to know more!", "Alright, let's go!" }, buttons());
		assertNoScriptErrors();
	}

	[Fact]
	public void TheMansionSearchWiresItsCluesWithAClickSound()
	{
		play(toTheMansion);
		Assert.Equal("Mansion0_WaitingButler", scene.story.CurrentPassageName);
		Assert.StartsWith("The butler gave a stoic nod", texts()[0]);
		List<string> labels = buttons();
		Assert.Equal(new[] { "The apartment was...", "Notes" }, labels.Take(2));
		Assert.Contains("Floor lamp", labels);
		Assert.Contains("Butler", labels);
		Assert.DoesNotContain("Playing-cards", labels);
		play("The apartment was...");
		Assert.StartsWith("The apartment was a penthouse", texts()[0]);
		Assert.Equal(new[] { "The furniture was...", "The walls were painted...", "Notes" }, buttons().Take(3));

		// All clicks are stopped before each clue, so Single finds exactly the sound that the
		// press started. Single throws if none or several are playing. Each clue must use a
		// different click from the one before it.
		AudioSource[] clicks = find<Transform>("SearchClicks").GetComponentsInChildren<AudioSource>();
		string lastClick = null;
		foreach (string clue in new[] { "Floor lamp", "Chipped vase", "Bookcase", "Large plant", "Coffee table" })
		{
			foreach (AudioSource click in clicks)
			{
				click.Stop();
			}
			play(clue);
			string thisClick = clicks.Single(click => click.isPlaying).name;
			Assert.NotEqual(lastClick, thisClick);
			lastClick = thisClick;
			// Opening and closing the notes goes back to the description. This is why the loop
			// ends at Mansion0_Description.
			play("Notes", "Close notes");
		}
		Assert.Equal("Mansion0_Description", scene.story.CurrentPassageName);
		assertNoScriptErrors();
	}

	[Fact]
	public void AnItemOpensInTheSearchOrTheNotesByWhereItWasOpenedFrom()
	{
		play(toTheMansion);
		play("Floor lamp");
		Assert.Equal("Mansion0_FloorLamp", scene.story.CurrentPassageName);
		Assert.StartsWith("A tall floor lamp", find<SearchPresenter>("SearchScreen").storyText.text);

		// The same lamp opened from the notes shows its text in the notebook, tinted with the
		// lamp's clue colour rather than the search screen's.
		play("Notes", "- Floor lamp");
		Notebook notebook = Object.FindObjectOfType<Notebook>();
		Assert.StartsWith("A tall floor lamp", notebook.storyText.text);
		Color lampColor = find<EvidenceProperties>("Floor lamp").clueForegroundColor;
		Assert.Equal(lampColor, notebook.storyText.color);
		Assert.Equal(lampColor, notebook.imagesToColor[0].color);
		assertNoScriptErrors();
	}

	[Fact]
	public void TheButlersConversationShowsHisPortraitAndColours()
	{
		play(toTheMansion);
		play("Butler", "I asked him...");
		ConversationPresenter conversation = find<ConversationPresenter>("ConversationScreen");
		CharacterProperties butler = find<CharacterProperties>("Butler");
		Assert.Same(butler.clueSprite, conversation.characterImage.sprite);
		Assert.Equal(50, conversation.characterImage.rectTransform.sizeDelta.x);
		Assert.Equal(butler.clueForegroundColor, conversation.storyText.color);
		Assert.Equal(butler.clueForegroundColor, conversation.imagesToColor[0].color);
		Assert.StartsWith("I asked him about the circumstances", texts()[0]);
		Assert.Equal(new[] { "The butler's response was stern...", "Notes" }, buttons());
		assertNoScriptErrors();
	}

	[Fact]
	public void TheNotebookListsHeadingsAndEntriesAndCloses()
	{
		play(toTheMansion);
		play("Large rulebooks", "Bookcase", "Notes");
		Notebook notebook = Object.FindObjectOfType<Notebook>();
		Assert.Equal("OpenNotes", notebook.GetComponent<Animator>().state);
		Assert.True(find<AudioSource>("Notes").isPlaying);
		// The first visible text is skipped; the headings that follow are the note sections.
		Assert.Equal(new[] { "Home", "Stable's mansion" }, texts().Skip(1));
		Assert.Equal(new[] { "Notes", "- Playing-cards", "- Empty wallet", "- Onion-skin paper", "- Brown photograph", "- Letter from my sister", "- Purple handkerchief", "- Newspapers", "- Bookcase", "- Large rulebooks", "Close notes" }, buttons());
		Button rulebooks = notebook.evidencePage.GetComponentsInChildren<Button>().Last();
		Assert.Equal(find<LocationNodePresenter>("Mansion").locationNodeColor, rulebooks.colors.highlightedColor);

		play("- Large rulebooks");
		Assert.StartsWith("Some big names", notebook.storyText.text);
		Assert.Same(rulebooks.transform, notebook.highlight.transform.parent);
		Assert.Contains("- Large rulebooks", texts());
		Assert.DoesNotContain("- Large rulebooks", buttons());
		play("- Bookcase");
		Assert.Contains("- Bookcase", texts());
		Assert.DoesNotContain("- Bookcase", buttons());
		Assert.Contains("- Large rulebooks", buttons());

		play("Close notes");
		Assert.Equal("CloseNotes", notebook.GetComponent<Animator>().state);
		Assert.True(find<AudioSource>("NotesReverse").isPlaying);
		// visited counts the visit in progress, so closing the notes once reaches 1 and a second
		// open-and-close reaches 2.
		Assert.Equal(1, (int)scene.story.visited("Mansion0_Description"));
		play("Notes", "Close notes");
		Assert.Equal(2, (int)scene.story.visited("Mansion0_Description"));
		assertNoScriptErrors();

		// The page is emptied and filled with 12 headings and 12 entries. Every entry button must
		// still sit at x = 20.
		NotebookPage page = notebook.evidencePage;
		page.destroyEntries();
		for (int i = 0; i < 12; i++)
		{
			page.createNewHeading("Heading");
			page.createNewButton("- Entry", new List<UnityAction>(), Color.white);
		}
		Assert.All(page.GetComponentsInChildren<Button>(), entry => Assert.Equal(20, entry.transform.localPosition.x));
	}

	[Fact]
	public void AContradictionWithTheRulebooksLeadsToTheOutro()
	{
		play(toTheMansion);
		play("Large rulebooks");
		play(toTheContradiction);
		Assert.Equal("Mansion0_Butler_ContradictGood", scene.story.CurrentPassageName);
		Assert.Equal("OpenNotes", Object.FindObjectOfType<Notebook>().GetComponent<Animator>().state);
		Assert.Contains("Butler", texts());
		Assert.Contains("- Stable’s clients were always noble", buttons());

		// Choosing the rulebooks in the open notes and using them moves the story to OkayOkay and
		// closes the notes.
		play("- Large rulebooks", "Use to contradict");
		Assert.Equal("Mansion0_Butler_OkayOkay", scene.story.CurrentPassageName);
		Assert.Equal("CloseNotes", Object.FindObjectOfType<Notebook>().GetComponent<Animator>().state);

		play("...", "...");
		Assert.Equal("Outro", scene.story.CurrentPassageName);
		Assert.StartsWith("You made it!", texts()[0]);
		Assert.Equal(new[] { "Congratulations!" }, buttons());
		Assert.True(find<AudioSource>("DoorReverse").isPlaying);
		Assert.Equal(1f, find<AudioSource>("IntroMusic").volume);
		assertNoScriptErrors();
	}

	[Fact]
	public void EachChangeOfPassageTypeTriggersItsTransitionAndSound()
	{
		play("New game");
		Animator intro = find<Animator>("IntroScreen");
		Animator search = find<Animator>("SearchScreen");
		Animator conversation = find<Animator>("ConversationScreen");
		Assert.Contains("DeactivateBounds", intro.triggers);
		Assert.Equal("ActivateBounds", intro.state);
		Assert.Equal("DeactivateBounds", search.state);
		Assert.True(find<AudioSource>("Burn").isPlaying);
		// 600 frames give the music time to fade. During the intro it settles at volume 0.25; once
		// the door is passed it stops at 0.
		RunFrames(600);
		Assert.Equal(0.25f, find<AudioSource>("IntroMusic").volume);

		play("Uh, what is this?", "Alright, let's go!");
		Assert.Equal("DoorIn", search.state);
		Assert.Equal("DoorOut", intro.state);
		Assert.Equal("Door", find<Animator>("TransitionItem").state);
		Assert.True(find<AudioSource>("Door").isPlaying);
		RunFrames(600);
		Assert.False(find<AudioSource>("IntroMusic").isPlaying);
		Assert.Equal(0f, find<AudioSource>("IntroMusic").volume);

		play("Butler", "I asked him...");
		Assert.Equal("MagnifyingGlassIn", conversation.state);
		Assert.Equal("MagnifyingGlassOut", search.state);
		Assert.True(find<AudioSource>("MagnifyingGlass").isPlaying);
		assertNoScriptErrors();
	}

	[Fact]
	public void EscapeBurnsTheMenuInAndOutWithTheMusic()
	{
		Animator menu = scene.presenterManager.mainMenu;
		// Before a game starts, Escape leaves the menu at StartIntro. Once playing, Escape
		// alternates BurnIn and BurnOut. A second press while at BurnOut leaves it there, and only
		// after 600 frames does the next press burn the menu in again, with the music back at full
		// volume.
		scene.PressEscape();
		Assert.Equal("StartIntro", menu.state);

		play("New game");
		scene.PressEscape();
		Assert.Equal("BurnIn", menu.state);
		scene.Settle();
		Assert.Equal(new[] { "Uh, what is this?", "New game", "Quit" }, buttons());

		scene.PressEscape();
		Assert.Equal("BurnOut", menu.state);
		scene.PressEscape();
		Assert.Equal("BurnOut", menu.state);
		RunFrames(600);
		Assert.Equal(0.25f, find<AudioSource>("IntroMusic").volume);
		Assert.Equal(new[] { "Uh, what is this?" }, buttons());

		scene.PressEscape();
		Assert.Equal("BurnIn", menu.state);
		RunFrames(600);
		Assert.Equal(1f, find<AudioSource>("IntroMusic").volume);
		assertNoScriptErrors();
	}
}
