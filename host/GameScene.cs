/*
 * Builds the whole scene in code under one root that stays inactive until Start, then plays it
 * without a display: Settle runs engine frames until the text screen stops changing, Screen
 * renders it, and Press or PressEscape feed a player's input. Visible walks the tree in child
 * order, skipping switched-off objects and any object whose Animator is listed in masks but is not
 * in a showing state. That masks list is the shared state: screen, buildNotebook, buildMap and the
 * constructor fill it while building, and collect reads it on every frame. The calls must come in
 * this order: construct, Start, then Settle before each Screen or Press.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// The game scene, built in code as the scene file and its inspector would hold it, and the
/// engine's part in playing it: frames, the screen as text and a player's presses.
/// </summary>
public class GameScene
{
	/// <summary>
	/// Parent of everything the scene builds; child order under it decides the order of Visible and
	/// so the numbers the console shows for buttons.
	/// </summary>
	public readonly GameObject root;
	public readonly TwineStory story;
	public readonly SaveManager saveManager;
	/// <summary>
	/// Null when the scene is built without presenters; Start checks this before calling it.
	/// </summary>
	public readonly PresenterManager presenterManager;
	public readonly Button newGameButton;
	public readonly Button continueButton;
	public readonly Button quitButton;

	/// <summary>
	/// Animators whose state shows or hides what is under them on the screen.
	/// </summary>
	private readonly List<Animator> masks = new List<Animator>();

	private static readonly Color ink = new Color(0.1f, 0.1f, 0.15f);
	private static readonly Color paper = new Color(0.95f, 0.92f, 0.85f);
	private static readonly Color red = new Color(0.7f, 0.15f, 0.1f);
	private static readonly Color green = new Color(0.2f, 0.5f, 0.3f);
	private static readonly Color blue = new Color(0.2f, 0.3f, 0.6f);

	/// <summary>
	/// The game: DemoStory, shown by the presenters, with the map's Home and Mansion.
	/// </summary>
	public GameScene() : this(typeof(DemoStory), true, ("Home", "Home", "640 Sutter St"), ("Mansion", "Stable's mansion", "1000 California St"))
	{
	}

	/// <summary>
	/// Builds the scene under an inactive root; Start wakes it as a scene load does. Without
	/// presenters it holds the story, the save manager, the menu, the map with the given location
	/// nodes and its directory, and the travel animations.
	/// </summary>
	public GameScene(Type storyType, bool withPresenters, params (string id, string name, string address)[] locations)
	{
		// Objects are built inside the scene first, then configured. The root stays inactive so
		// that AddComponent wakes no script while its fields are still unset, and Start wakes them
		// all at once.
		root = new GameObject("Scene");
		root.SetActive(false);
		// A Canvas on the root lets every Graphic below find a canvas by searching up through its
		// parents.
		root.AddComponent<Canvas>();
		// storyType must derive from TwineStory, or this cast throws.
		story = (TwineStory)add("Story", root).AddComponent(storyType);
		if (withPresenters)
		{
			// Built before the map and menu, so the four screens and the notebook come first in
			// scene order and in button numbering.
			presenterManager = buildPresenters();
		}
		AnimationPresenter animationPresenter = buildMap(locations);
		GameObject menu = add("MainMenu", root);
		// With presenters the menu starts switched off; without them it is on but still hidden
		// while its mask has no showing state.
		menu.SetActive(!withPresenters);
		Animator menuAnimator = menu.AddComponent<Animator>();
		// As a listed mask, the menu's buttons only count as visible while its state is StartIntro
		// or ends in In; the BurnOut trigger set on a press hides them at once.
		masks.Add(menuAnimator);
		MainMenu mainMenu = menu.AddComponent<MainMenu>();
		Exit exit = menu.AddComponent<Exit>();
		newGameButton = button("NewGame", menu, "New game", 800, -400);
		// The lambda reads saveManager when the button is clicked, so assigning that field below,
		// after this line, still works. New game passes true and Continue passes false.
		newGameButton.onClick.AddListener(() => { menuAnimator.SetTrigger("BurnOut"); saveManager.startStory(true); });
		continueButton = button("Continue", menu, "Continue", 800, -450);
		continueButton.onClick.AddListener(() => { menuAnimator.SetTrigger("BurnOut"); saveManager.startStory(false); });
		mainMenu.continueButton = continueButton;
		quitButton = button("Quit", menu, "Quit", 800, -500);
		quitButton.onClick.AddListener(exit.QuitGame);
		saveManager = add("SaveManager", root).AddComponent<SaveManager>();
		if (withPresenters)
		{
			presenterManager.animationPresenter = animationPresenter;
			presenterManager.mainMenu = menuAnimator;
		}
	}

	/// <summary>
	/// Each screen carries a mask Animator, which TransitionPresenter later finds with
	/// GetComponent. The two fonts are created once and shared by every text presenter and the
	/// notes presenter.
	/// </summary>
	private PresenterManager buildPresenters()
	{
		var regularFont = new Font();
		var descriptionFont = new Font();

		GameObject introScreen = screen("IntroScreen");
		TwineTextPresenter introPresenter = textPresenter<TwineTextPresenter>(introScreen, regularFont, descriptionFont);

		GameObject searchScreen = screen("SearchScreen");
		SearchPresenter searchPresenter = textPresenter<SearchPresenter>(searchScreen, regularFont, descriptionFont);
		searchPresenter.notesButton = button("Notes", searchScreen, "Notes", 1700, -1000);
		GameObject clues = add("Clues", searchScreen, 0, -500);
		GameObject mansion = add("Mansion", clues);
		// Each clue is placed 60 units to the right of the one before it, so the 15 clues run from
		// x 0 to x 840 (the Butler), each 50 wide.
		clue<EvidenceProperties>(mansion, "DaughterPhotos", "Stable daughter photos", green);
		clue<EvidenceProperties>(mansion, "Mantelpiece", "Mantelpiece", red);
		clue<EvidenceProperties>(mansion, "Plant", "Large plant", green);
		clue<EvidenceProperties>(mansion, "Chairs", "Comfortable chairs", red);
		clue<EvidenceProperties>(mansion, "ChairsTwo", "Comfortable chairs two", red);
		clue<EvidenceProperties>(mansion, "CoffeeTable", "Coffee table", ink);
		clue<EvidenceProperties>(mansion, "DeskEnvelopes", "Envelopes under the coffee table", blue);
		clue<EvidenceProperties>(mansion, "ChippedVase", "Chipped vase", blue);
		clue<EvidenceProperties>(mansion, "Bookcase", "Bookcase", ink);
		clue<EvidenceProperties>(mansion, "NumberedRulebooks", "Large rulebooks", red);
		clue<EvidenceProperties>(mansion, "SoloHorsePainting", "Painting of a black horse", ink);
		clue<EvidenceProperties>(mansion, "SoloTropicPainting", "Painting of a tropical island", green);
		clue<EvidenceProperties>(mansion, "HorsePaintings", "Painting of tropics and horses", ink);
		clue<EvidenceProperties>(mansion, "FloorLamp", "Floor lamp", green);
		clue<CharacterProperties>(mansion, "Butler", "Butler", blue);
		clues.AddComponent<ButtonWithAlphaManager>();
		// Only the Mansion location has clues mapped; any other location ID has no entry here.
		searchPresenter.locationToClues = new[] { new LocationToClues { locationID = "Mansion", locationParent = mansion } };

		GameObject conversationScreen = screen("ConversationScreen");
		ConversationPresenter conversationPresenter = textPresenter<ConversationPresenter>(conversationScreen, regularFont, descriptionFont);
		conversationPresenter.notesButton = button("Notes", conversationScreen, "Notes", 1700, -1000);
		conversationPresenter.characterImage = add("Portrait", conversationScreen, 1200, 0).AddComponent<Image>();
		conversationPresenter.imagesToColor = new[] { add("Frame", conversationScreen).AddComponent<Image>() };

		// This screen gets only its mask Animator, for the transition presenter; there is no
		// presenter on it.
		GameObject locationScreen = screen("LocationScreen");

		Notebook notebook = buildNotebook();
		// The notes presenter hangs off the root, but every text and mask field it uses points
		// into the notebook that buildNotebook built.
		NotesPresenter notesPresenter = add("NotesPresenter", root).AddComponent<NotesPresenter>();
		notesPresenter.storyText = notebook.storyText;
		notesPresenter.storyLinkTemplate = notebook.storyLinkTemplate;
		notesPresenter.textMaskRect = notebook.textMaskRect;
		notesPresenter.linksMaskRect = notebook.linksMaskRect;
		notesPresenter.imagesToColor = notebook.imagesToColor;
		notesPresenter.regularLinkFont = regularFont;
		notesPresenter.descriptionLinkFont = descriptionFont;
		notesPresenter.defaultColor = ink;

		TransitionPresenter transitionPresenter = add("Transitions", root).AddComponent<TransitionPresenter>();
		transitionPresenter.introMaskAnimator = introScreen.GetComponent<Animator>();
		transitionPresenter.searchMaskAnimator = searchScreen.GetComponent<Animator>();
		transitionPresenter.conversationMaskAnimator = conversationScreen.GetComponent<Animator>();
		transitionPresenter.locationMaskAnimator = locationScreen.GetComponent<Animator>();
		transitionPresenter.transitionItemAnimator = add("TransitionItem", root).AddComponent<Animator>();
		transitionPresenter.notesMaskAnimators = new[] { notebook.GetComponent<Animator>() };
		transitionPresenter.transitionTriggers = new[] { "MagnifyingGlass" };

		GameObject audio = add("Audio", root);
		AudioPresenter audioPresenter = audio.AddComponent<AudioPresenter>();
		audioPresenter.notebookClickSoundsParent = sounds("NotebookClicks", audio, "PageTurn1", "PageTurn2", "PageTurn3");
		audioPresenter.searchClickSoundsParent = sounds("SearchClicks", audio, "Click1", "Click2", "Click3");
		audioPresenter.transitionsSoundsParent = sounds("TransitionSounds", audio, "Burn", "Notes", "NotesReverse", "Door", "DoorReverse", "MagnifyingGlass");
		audioPresenter.introMusic = add("IntroMusic", audio).AddComponent<AudioSource>();

		PresenterManager presenterManager = add("PresenterManager", root).AddComponent<PresenterManager>();
		presenterManager.audioPresenter = audioPresenter;
		presenterManager.conversationPresenter = conversationPresenter;
		presenterManager.introPresenter = introPresenter;
		presenterManager.notesPresenter = notesPresenter;
		presenterManager.searchPresenter = searchPresenter;
		presenterManager.transitionPresenter = transitionPresenter;
		return presenterManager;
	}

	/// <summary>
	/// Loads the scene: its scripts wake, and the game starts.
	/// </summary>
	public void Start()
	{
		// Waking happens here, and each script's Start runs on the first frame after this, which
		// is what Settle runs.
		root.SetActive(true);
		if (presenterManager)
		{
			presenterManager.delayStart();
		}
	}

	/// <summary>
	/// worldPositionStays is false, so x and y are the offset from the parent. A width and height
	/// of 0 leave the rect with no size.
	/// </summary>
	public static GameObject add(string name, GameObject parent, float x = 0, float y = 0, float width = 0, float height = 0)
	{
		var obj = new GameObject(name);
		obj.transform.SetParent(parent.transform, false);
		obj.transform.localPosition = new Vector2(x, y);
		obj.transform.sizeDelta = new Vector2(width, height);
		return obj;
	}

	/// <summary>
	/// The label is a child Text named Label; Label() and collect both depend on a button's text
	/// living in a child.
	/// </summary>
	public static Button button(string name, GameObject parent, string label, float x = 0, float y = 0, float width = 300, float height = 30)
	{
		GameObject obj = add(name, parent, x, y, width, height);
		obj.AddComponent<Image>();
		add("Label", obj, 0, 0, width, height).AddComponent<Text>().text = label;
		return obj.AddComponent<Button>();
	}

	/// <summary>
	/// A white texture of the given size, with the whole texture as the sprite and its pivot at the
	/// centre.
	/// </summary>
	public static Sprite blank(int width, int height)
	{
		return Sprite.Create(new Texture2D(width, height), new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));
	}

	/// <summary>
	/// One child AudioSource per name, in the given order, under a new parent object.
	/// </summary>
	private static GameObject sounds(string name, GameObject parent, params string[] soundNames)
	{
		GameObject obj = add(name, parent);
		foreach (string soundName in soundNames)
		{
			add(soundName, obj).AddComponent<AudioSource>();
		}
		return obj;
	}

	/// <summary>
	/// Every screen is registered as a mask, so nothing on it shows until its Animator enters a
	/// showing state.
	/// </summary>
	private GameObject screen(string name)
	{
		GameObject obj = add(name, root);
		masks.Add(obj.AddComponent<Animator>());
		return obj;
	}

	/// <summary>
	/// The text mask is 800 wide at (100, -100). It holds a scroll area whose story text carries
	/// AutoType, and a links mask 100 below that holds an unlabelled link template. imagesToColor
	/// is set to an empty array rather than left null.
	/// </summary>
	private static T textPresenter<T>(GameObject screen, Font regularFont, Font descriptionFont) where T : TwineTextPresenter
	{
		T presenter = screen.AddComponent<T>();
		GameObject textMask = add("TextMask", screen, 100, -100, 800, 0);
		GameObject scroll = add("Scroll", textMask, 0, 0, 800, 400);
		scroll.AddComponent<ScrollRect>();
		presenter.storyText = add("StoryText", scroll, 0, 0, 800, 100).AddComponent<Text>();
		presenter.storyText.gameObject.AddComponent<AutoType>();
		GameObject linksMask = add("LinksMask", textMask, 0, -100, 800, 0);
		presenter.storyLinkTemplate = button("LinkTemplate", linksMask, string.Empty, 0, 0, 800);
		presenter.textMaskRect = textMask.transform;
		presenter.linksMaskRect = linksMask.transform;
		presenter.imagesToColor = new Image[0];
		presenter.regularLinkFont = regularFont;
		presenter.descriptionLinkFont = descriptionFont;
		return presenter;
	}

	private static void clue<T>(GameObject location, string clueID, string clueName, Color color) where T : ClueProperties
	{
		// childCount is read before add creates the child, so the first clue gets x 0 and the
		// second x 60.
		GameObject obj = add(clueName, location, 60 * location.transform.childCount, 0);
		Image image = obj.AddComponent<Image>();
		image.sprite = blank(50, 50);
		// SetNativeSize gives the clue its sprite's 50 by 50 size, which Press uses to find the
		// clue's middle.
		image.SetNativeSize();
		ButtonWithAlpha button = obj.AddComponent<ButtonWithAlpha>();
		// Only the pressed colour differs from clue to clue; highlighted and disabled both use
		// paper.
		button.colors = new ColorBlock { normalColor = Color.white, highlightedColor = paper, pressedColor = color, disabledColor = paper };
		T properties = obj.AddComponent<T>();
		properties.clueID = clueID;
		properties.clueName = clueName;
		properties.clueSprite = image.sprite;
		properties.clueForegroundColor = color;
		properties.clueBackgroundColor = paper;
	}

	private Notebook buildNotebook()
	{
		// The notebook is a listed mask as well; its two pages sit at x 0 and 400, and its text
		// column at x 800.
		GameObject obj = add("Notebook", root, 100, -100);
		masks.Add(obj.AddComponent<Animator>());
		// The Notebook component must exist before page() runs, because each page's entry template
		// looks it up on this object.
		Notebook notebook = obj.AddComponent<Notebook>();
		notebook.imagesToColor = new[] { add("Cover", obj).AddComponent<Image>() };
		notebook.evidencePage = page("EvidencePage", obj, 0);
		notebook.statementsPage = page("StatementsPage", obj, 400);
		GameObject textMask = add("TextMask", obj, 800, 0, 600, 0);
		notebook.storyText = add("StoryText", textMask, 0, 0, 600, 100).AddComponent<Text>();
		GameObject linksMask = add("LinksMask", textMask, 0, -100, 600, 0);
		notebook.storyLinkTemplate = button("LinkTemplate", linksMask, string.Empty, 0, 0, 600);
		notebook.textMaskRect = textMask.transform;
		notebook.linksMaskRect = linksMask.transform;
		notebook.closeNotesButton = button("Close", obj, "Close notes", 800, -700);
		notebook.highlight = add("Highlight", obj).AddComponent<Image>();
		add("Label", notebook.highlight.gameObject).AddComponent<Text>();
		// The highlight starts switched off, so collect skips it and its label until the notebook
		// turns it on.
		notebook.highlight.gameObject.SetActive(false);
		notebook.highlightTextColor = paper;
		return notebook;
	}

	private static NotebookPage page(string name, GameObject parent, float x)
	{
		GameObject obj = add(name, parent, x, 0, 380, 700);
		NotebookPage page = obj.AddComponent<NotebookPage>();
		page.headingTemplate = add("HeadingTemplate", obj, 0, 0, 380, 30).AddComponent<Text>();
		page.buttonTemplate = button("EntryTemplate", obj, string.Empty, 20, 0, 360);
		// parent.GetComponent finds the Notebook only because buildNotebook adds it first; with
		// page() called earlier this would be null.
		page.buttonTemplate.gameObject.AddComponent<HighlightOnClick>().notebook = parent.GetComponent<Notebook>();
		return page;
	}

	/// <summary>
	/// The map with its location nodes and drifting images, the directory, and the travel animations.
	/// </summary>
	private AnimationPresenter buildMap((string id, string name, string address)[] locations)
	{
		GameObject map = add("Map", root);
		foreach ((string id, string name, string address) location in locations)
		{
			// The count is read before node adds its button, so with the default locations Home
			// sits at x 300 and Mansion at 700, both at y -300.
			node(map, location.id, location.name, location.address, 300 + 400 * map.transform.childCount, -300);
		}
		MapMovingImageController movingImages = add("MovingImages", map).AddComponent<MapMovingImageController>();
		movingImages.sprites = new List<Sprite> { blank(200, 100), blank(150, 80), blank(300, 120), blank(100, 60) };
		// Three Cloud images are placed under the moving-image controller, which gets four blank
		// sprites of different sizes.
		for (int i = 0; i < 3; i++)
		{
			add("Cloud", movingImages.gameObject).AddComponent<Image>();
		}

		GameObject directory = add("Directory", map, 400, -100);
		Animator directoryAnimator = directory.AddComponent<Animator>();
		// The directory is a listed mask: it stays hidden in Visible until a trigger ending in In,
		// and SlideOut from its close button hides it again.
		masks.Add(directoryAnimator);
		GameObject names = add("Names", directory, 0, 0, 500, 400);
		// Forty-eight dots as the template label.
		Button nameTemplate = button("NameTemplate", names, new string('.', 48), 0, 0, 500, 20);
		DirectoryButton directoryButton = nameTemplate.gameObject.AddComponent<DirectoryButton>();
		directoryButton.directoryCloseButton = button("Close", directory, "Close directory", 0, -450);
		directoryButton.directoryCloseButton.onClick.AddListener(() => directoryAnimator.SetTrigger("SlideOut"));
		GenerateDirectoryNames generator = directory.AddComponent<GenerateDirectoryNames>();
		generator.nameTemplate = nameTemplate;
		// Reads Directory.csv from the application's base folder while the scene is built; if the
		// file is missing, File.ReadAllText throws out of the constructor.
		generator.csvFile = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Directory.csv")));

		GameObject travel = add("Travel", root);
		AnimationPresenter animationPresenter = travel.AddComponent<AnimationPresenter>();
		GameObject car = add("Car", travel);
		animationPresenter.carAnimator = car.AddComponent<Animator>();
		// The car and the travel-image mask each get their own AnimationEventTrigger.
		car.AddComponent<AnimationEventTrigger>();
		GameObject travelImagesMask = add("TravelImagesMask", travel);
		animationPresenter.travelImagesMaskAnimator = travelImagesMask.AddComponent<Animator>();
		travelImagesMask.AddComponent<AnimationEventTrigger>();
		animationPresenter.foregroundMapMaskAnimator = add("ForegroundMapMask", map).AddComponent<Animator>();
		animationPresenter.directoryAnimator = directoryAnimator;
		return animationPresenter;
	}

	private static void node(GameObject map, string locationID, string locationName, string address, float x, float y)
	{
		Button button = GameScene.button(locationID, map, locationName, x, y, 200, 40);
		LocationNodePresenter node = button.gameObject.AddComponent<LocationNodePresenter>();
		node.locationID = locationID;
		node.locationName = locationName;
		node.locationAddress = address;
		node.locationSprite = blank(400, 300);
		// By the time this line runs, the node's own button has been added. With the defaults Home
		// sees a count of 1 and gets red, and Mansion sees 2 and gets blue.
		node.locationNodeColor = new[] { green, red, blue }[map.transform.childCount % 3];
		node.shouldDisplayShortcut = true;
		// An empty array rather than null.
		node.popIns = new LocationNodePopIn[0];
	}

	/// <summary>
	/// A mask shows what is under it once it has come in, its bounds are on, the notes are open or
	/// the menu has started.
	/// </summary>
	private static bool shows(Animator mask)
	{
		// The state is the last trigger set. So SlideIn shows, SlideOut and BurnOut hide, and an
		// Animator that has never been triggered has the empty state and hides.
		return mask.state.EndsWith("In") || mask.state == "ActivateBounds" || mask.state == "OpenNotes" || mask.state == "StartIntro";
	}

	/// <summary>
	/// The texts and the pressable buttons that a player sees, in the order of the scene.
	/// </summary>
	public List<Component> Visible()
	{
		var found = new List<Component>();
		collect(root, found);
		return found;
	}

	private void collect(GameObject obj, List<Component> found)
	{
		// An object is left out together with everything under it when it is switched off or its
		// listed mask is hiding. Checking activeSelf is enough because the walk starts at the root
		// and stops at any switched-off parent.
		var mask = obj.GetComponent<Animator>();
		if (!obj.activeSelf || (mask != null && masks.Contains(mask) && !shows(mask)))
		{
			return;
		}
		var button = obj.GetComponent<Button>();
		var alphaButton = obj.GetComponent<ButtonWithAlpha>();
		var text = obj.GetComponent<Text>();
		bool isButton = button != null || alphaButton != null;
		if (isButton)
		{
			// A Button must be enabled and interactable, while a ButtonWithAlpha is checked only
			// for interactable. When an object has both, the Button decides.
			if (button != null ? button.enabled && button.IsInteractable() : alphaButton.interactable)
			{
				// The cast to Component gives both operands of ?? one type.
				found.Add((Component)button ?? alphaButton);
			}
		}
		else if (text != null && text.enabled && text.text != string.Empty)
		{
			found.Add(text);
		}
		// A button's own label is its name; what lies over it, as the notebook's highlight, shows.
		for (int i = 0; i < obj.transform.childCount; i++)
		{
			// Only children that carry a Text are skipped under a button; other children are still
			// walked.
			if (!isButton || obj.transform.GetChild(i).GetComponent<Text>() == null)
			{
				collect(obj.transform.GetChild(i).gameObject, found);
			}
		}
	}

	public List<Component> Buttons()
	{
		// Uses the same walk and filter as Screen, so index n-1 here is the button Screen printed
		// as n.
		return Visible().Where(c => !(c is Text)).ToList();
	}

	public static string Label(Component button)
	{
		var clue = button.GetComponent<ClueProperties>();
		var text = button.GetComponentInChildren<Text>();
		// A clue's name wins over any text, then the first Text found under the button, then the
		// object's name.
		return clue != null ? clue.clueName : text != null ? text.text : button.name;
	}

	/// <summary>
	/// The screen as text: each text, then the numbered buttons.
	/// </summary>
	public string Screen()
	{
		var screen = new StringBuilder();
		List<Component> visible = Visible();
		foreach (Text text in visible.OfType<Text>())
		{
			screen.AppendLine(text.text.Trim()).AppendLine();
		}
		List<Component> buttons = visible.Where(c => !(c is Text)).ToList();
		for (int i = 0; i < buttons.Count; i++)
		{
			// Numbers are padded to three characters, so button 1 prints as "  1. New game" and
			// button 12 as " 12. …".
			screen.AppendLine((i + 1).ToString().PadLeft(3) + ". " + Label(buttons[i]));
		}
		return screen.ToString();
	}

	/// <summary>
	/// Runs frames until the screen has stayed the same for more than a second, as a player's pause
	/// between two presses, so that an animation begun by a press has played out by the next.
	/// </summary>
	public void Settle()
	{
		// last starts null so the first frame always counts as a change and resets the timer.
		string last = null;
		float changed = Time.time;
		// At the default 60 frames a second, this ends about 61 frames after the last change. The
		// 20000-frame cap stops a screen that keeps changing, after about 333 seconds of game
		// time.
		for (int frames = 0; Time.time - changed <= 1 && frames < 20000; frames++)
		{
			Engine.RunFrame();
			string now = Screen();
			if (now != last)
			{
				changed = Time.time;
				last = now;
			}
		}
	}

	/// <summary>
	/// Presses a button as a player does: a Button through a submit, a ButtonWithAlpha with the
	/// mouse, pressed and released over its middle.
	/// </summary>
	public void Press(Component button)
	{
		try
		{
			if (button is Button)
			{
				// A submit reaches the Button's own handler, which decides whether onClick fires;
				// no mouse position is involved.
				ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.submitHandler);
				return;
			}
			RectTransform rect = button.transform;
			// position is the top-left corner with y growing downward. For the Butler clue, at x
			// 840 under Clues at (0, -500) with a size of 50, the mouse goes to (865, -525).
			Input.mousePosition = rect.position + new Vector2(rect.sizeDelta.x / 2, -rect.sizeDelta.y / 2);
			Input.SetMouseButton(0, true);
			// The button is held for one frame and released on the next, so the mouse-up is seen
			// during the second frame.
			Engine.RunFrame();
			Input.SetMouseButton(0, false);
			Engine.RunFrame();
			// The mouse is moved far off screen so later frames see no hover or click on the
			// button just pressed.
			Input.mousePosition = new Vector2(-10000, -10000);
		}
		catch (Exception e)
		{
			// The exception is logged rather than thrown, so the console loop survives a failing
			// press.
			Debug.LogException(e);
		}
	}

	public void PressEscape()
	{
		// The key counts as down for this one frame only; the end of the frame clears it.
		Input.PressKey(KeyCode.Escape);
		Engine.RunFrame();
	}
}
