/*
 * Exercises three UI scripts on objects built by hand the way a scene would hold them: AutoType's
 * typing and its skip button, ButtonWithAlpha hit testing under a ButtonWithAlphaManager, and
 * SetInteractOnTrigger's mapping from an int to interactable. Each test builds its own objects,
 * drives frames with RunFrames or Engine.RunFrame, and checks the visible state afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs 12 to 14: typing, alpha buttons and SetInteractOnTrigger, on objects as a scene holds them.
/// </summary>
public class ScriptTests : EngineTest
{
	[Fact]
	public void AutoTypeTypesLetterByLetterAndItsButtonWritesTheRest()
	{
		GameObject scroll = new GameObject("Scroll");
		ScrollRect scrollRect = scroll.AddComponent<ScrollRect>();
		GameObject textObject = GameScene.add("StoryText", scroll);
		textObject.transform.sizeDelta = new Vector2(80, 16);
		textObject.AddComponent<Text>();
		AutoType autoType = textObject.AddComponent<AutoType>();
		Button button = GameScene.add("GetOnWithIt", scroll).AddComponent<Button>();
		autoType.getOnWithItButton = button;
		int done = 0;
		autoType.AddListener(() => done++);

		string message = "Three lines of text, at ten letters a line.";
		autoType.TypeText(message);
		// TypeText resizes the text box before any frame runs; the test expects five line heights
		// for this 43-character message in a box 80 wide.
		Assert.Equal(5 * Text.lineHeight, textObject.transform.sizeDelta.y);
		RunFrames(3);
		// Three frames leave the first five letters shown, and the scroll view has already left
		// its top position of 1.
		Assert.Equal(message.Substring(0, 5), autoType.currentText.text);
		Assert.True(scrollRect.verticalNormalizedPosition < 1f);

		// Clicking the skip button finishes the text on the next frame, fires the AutoType
		// listener exactly once and hides the button.
		button.onClick.Invoke();
		RunFrames(1);
		Assert.Equal(message, autoType.currentText.text);
		Assert.Equal(1, done);
		Assert.False(button.gameObject.activeSelf);
	}

	/// <summary>
	/// Builds a 50 by 50 clue whose columns left of clearBelowX are made fully transparent, so the
	/// button can be tested for clicks over clear and solid pixels.
	/// </summary>
	private static ButtonWithAlpha alphaButton(GameObject parent, Vector2 position, int clearBelowX)
	{
		GameObject obj = GameScene.add("Clue", parent);
		obj.transform.localPosition = position;
		var texture = new Texture2D(50, 50);
		for (int x = 0; x < clearBelowX; x++)
		{
			for (int y = 0; y < 50; y++)
			{
				texture.SetPixel(x, y, new Color(0, 0, 0, 0));
			}
		}
		Image image = obj.AddComponent<Image>();
		// A zero pivot anchors the sprite at its lower-left corner; SetNativeSize then gives the
		// image the sprite's 50 by 50 size.
		image.sprite = Sprite.Create(texture, new Rect(0, 0, 50, 50), new Vector2());
		image.SetNativeSize();
		return obj.AddComponent<ButtonWithAlpha>();
	}

	/// <summary>
	/// Presses and releases the left button on two separate frames, so each click is a full
	/// down-then-up cycle.
	/// </summary>
	private static void click(Vector2 screenPoint)
	{
		Input.mousePosition = screenPoint;
		Input.SetMouseButton(0, true);
		Engine.RunFrame();
		Input.SetMouseButton(0, false);
		Engine.RunFrame();
	}

	[Fact]
	public void AlphaButtonsTakeThePointerOnlyOverOpaquePixels()
	{
		GameObject canvas = new GameObject("Canvas");
		canvas.AddComponent<Canvas>();
		GameObject clues = GameScene.add("Clues", canvas);
		// Both clues share one position; front is clear in its first 25 columns, while back has no
		// clear columns.
		ButtonWithAlpha front = alphaButton(clues, new Vector2(100, 100), 25);
		ButtonWithAlpha back = alphaButton(clues, new Vector2(100, 100), 0);
		clues.AddComponent<ButtonWithAlphaManager>();
		int frontClicks = 0, backClicks = 0;
		front.onClick.AddListener(() => frontClicks++);
		back.onClick.AddListener(() => backClicks++);
		Engine.RunFrame();

		// 140 is 40 pixels into the clues, past front's 25 clear columns, so front takes the click
		// and back gets none.
		click(new Vector2(140, 75));
		Assert.Equal(1, frontClicks);
		Assert.Equal(0, backClicks);

		// 110 is only 10 pixels in, inside front's clear strip, so the click passes through to
		// back.
		click(new Vector2(110, 75));
		Assert.Equal(1, frontClicks);
		Assert.Equal(1, backClicks);

		click(new Vector2(10, 10));
		// Once front is not interactable it stops taking the pointer even over opaque pixels, so
		// the click at 140 falls through to back.
		front.interactable = false;
		click(new Vector2(140, 75));
		Assert.Equal(1, frontClicks);
		Assert.Equal(2, backClicks);
	}

	[Fact]
	public void SetInteractOnTriggerEnablesTheButtonForAnyIntButZero()
	{
		GameObject obj = new GameObject("Button");
		SetInteractOnTrigger trigger = obj.AddComponent<SetInteractOnTrigger>();
		trigger.button = obj.AddComponent<Button>();

		// Only zero leaves the button non-interactable; a negative value enables it just like a
		// positive one.
		trigger.setInteract(0);
		Assert.False(trigger.button.interactable);
		trigger.setInteract(-3);
		Assert.True(trigger.button.interactable);
	}
}
