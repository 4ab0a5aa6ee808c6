using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityTwine;

/// <summary>
/// Routes each story state change to the right presenters and sounds, based on the current
/// passage's first tag and on previousPassageType.
/// </summary>
public class PresenterManager : StoryListener 
{
	// Refs to the script for different presentations.
	public AnimationPresenter animationPresenter;
	public AudioPresenter audioPresenter;
	public ConversationPresenter conversationPresenter;
	public TwineTextPresenter introPresenter;
	public NotesPresenter notesPresenter;
	public SearchPresenter searchPresenter;
	public TransitionPresenter transitionPresenter;
	public Animator mainMenu;

	private bool displayingMenu;
	private bool inNotes = false;
	private string previousPassageType = string.Empty;
	private Dictionary<string, TransitionPresenter.AnimationMaskEnum> tagToTransitionAnimator;

	// Use this for initialization
	void Start () 
	{
		Application.targetFrameRate = 60;

		if (!animationPresenter)
			Debug.LogError("No AnimationPresenter attached to PresenterManager!");
		if (!audioPresenter)
			Debug.LogError("No AudioPresenter attached to PresenterManager!");

		if (!conversationPresenter)
			Debug.LogError("No ConversationPresenter attached to PresenterManager!");
		else
			conversationPresenter.story = story; 

		if (!introPresenter)
			Debug.LogError("No introPresenter attached to PresenterManager!");
		else
			this.introPresenter.story = story;

		if (!notesPresenter)
			Debug.LogError("No NotesPresenter attached to PresenterManager!");
		else
			this.notesPresenter.story = this.story;

		if (!searchPresenter)
			Debug.LogError("No SearchPresenter attached to PresenterManager!");
		else
			this.searchPresenter.story = this.story;

		if (!transitionPresenter)
			Debug.LogError("No TransitionPresenter attached to PresenterManager!");

		// Initialize the tagToTransitionAnimator Dictionary.
		tagToTransitionAnimator = new Dictionary<string, TransitionPresenter.AnimationMaskEnum>();
		tagToTransitionAnimator.Add("Conversation", TransitionPresenter.AnimationMaskEnum.ConversationMask);
		tagToTransitionAnimator.Add("Location", TransitionPresenter.AnimationMaskEnum.LocationMask);
		tagToTransitionAnimator.Add("Search", TransitionPresenter.AnimationMaskEnum.SearchMask);
		// Intro and Outro share a mask. The Intro entry is skipped when transitions are triggered,
		// and is only kept for the ContainsKey check.
		tagToTransitionAnimator.Add("Intro", TransitionPresenter.AnimationMaskEnum.IntroMask);
		tagToTransitionAnimator.Add("Outro", TransitionPresenter.AnimationMaskEnum.IntroMask);
	}

	void Update()
	{
		// The menu toggle is ignored until the start passage has been visited and the menu
		// animation's current state has played past its end (normalizedTime above 1), so a burn
		// cannot restart midway.
		if (Input.GetKeyDown(KeyCode.Escape) && story.visited(story.StartPassage) && mainMenu.GetCurrentAnimatorStateInfo(0).normalizedTime > 1)
		{
			if (displayingMenu)
			{
				mainMenu.SetTrigger("BurnOut");
				audioPresenter.playTransitionSound("Burn");

				// While the intro or outro is showing, closing the menu brings the music back down
				// to intro volume rather than silencing it.
				if (story.Tags[0] == "Intro" || story.Tags[0] == "Outro")
				{
					audioPresenter.startFadeOut(audioPresenter.introTargetVolume);
				}
				else
				{
					audioPresenter.startFadeOut(0);
				}
				displayingMenu = false;
			}
			else 
			{
				mainMenu.SetTrigger("BurnIn");
				audioPresenter.playTransitionSound("Burn");
				audioPresenter.startFadeIn();
				displayingMenu = true;
			}
		}
	}

	// This callback is triggered after the logic of Twine's Story processes.
	protected override void Story_OnStateChanged(TwineStoryState state)
	{
		// Returning to the start passage resets the notebook state and brings back the intro
		// screen with its music.
		if (story.CurrentPassageName == story.StartPassage)
		{
			displayingMenu = false;
			transitionPresenter.activateIntro(inNotes);
			audioPresenter.playTransitionSound("Burn");
			audioPresenter.playIntroMusic();
			audioPresenter.startFadeOut(audioPresenter.introTargetVolume);
			introPresenter.snapOpen();
			inNotes = false;
		}
		else if (story.Tags[0] == "ItemDescription")
		{
			// Start the mask animation.
			if (story["previous"] == "Notes" || story["previous"] == "Contradict")
			{
				notesPresenter.startMaskAnimation();
			}
			else
			{
				searchPresenter.startMaskAnimation();
			}
		}
		else if (story.Tags[0] == "Statement")
		{
			// Start the mask animation.
			if (story["previous"] == "Notes" || story["previous"] == "Contradict")
			{
				notesPresenter.startMaskAnimation();
			}
		}
		// The passage tag has changed. Determine if we need to signal a transition.
		else if (story.Tags[0] != previousPassageType)
		{	
			// Unfortunately some passages that open the Notebook don't have notebook related names. Which tag is it?
			if (story.Tags[0] == "Notes")
			{
				inNotes = true;

				// Open notebook.
				transitionPresenter.showNotes();
				audioPresenter.playTransitionSound("Notes");

				// Constuct a new set of callbacks that play a sound and pass the story info back to the story for interaction.
				List<UnityAction> multiCall = new List<UnityAction>(); 
				multiCall.Add (delegate 
				{
 					audioPresenter.playNotebookClickSound();
				});
 				notesPresenter.populateNotes(multiCall); 

				if (previousPassageType == "Search" || previousPassageType == "ItemDescription")
				{
					searchPresenter.makeCluesNotInteractable();
				}
			}
			else 
			{
				// For any passage that isn't Notes, close the book if it's open.
				if (inNotes && (story["previous"] != "Notes" || story.Tags[0] == "Conversation"))
				{
					inNotes = false;

					// Close notebook.
					transitionPresenter.hideNotes();
					audioPresenter.playTransitionSound("NotesReverse");
					notesPresenter.makeButtonsNotInteractable();

					if (story.Tags[0] == "Search")
					{
						searchPresenter.resetClueInteractivity();
					}
				}
				else if (story.Tags[0] == "Contradict")
				{
					// Open notebook.
					transitionPresenter.showNotes();
					audioPresenter.playTransitionSound("Notes");

					// Constuct a new set of callbacks that play a sound and pass the story info back to the story for interaction.
					List<UnityAction> multiCall = new List<UnityAction>(); 
					multiCall.Add (delegate 
					{
						audioPresenter.playNotebookClickSound();
					});
					notesPresenter.populateNotes(multiCall); 
				}
				else if ((story["previous"] == "Contradict") && story.Tags[0] == "Conversation")
				{
					// Close notebook.
					transitionPresenter.hideNotes();
					audioPresenter.playTransitionSound("NotesReverse");
					notesPresenter.makeButtonsNotInteractable();

					// Animate the transition from Notes to Conversation.
					conversationPresenter.startMaskAnimation();
				}
				else if (story.Tags[0] != "Intro" && tagToTransitionAnimator.ContainsKey(story.Tags[0]))
				{
					string nextSound = String.Empty;

					// Leaving the intro or outro plays the door sound and fades the music out to
					// silence.
					if (previousPassageType == "Intro" || previousPassageType == "Outro")
					{
						nextSound = "Door";
						audioPresenter.startFadeOut();
					}
					else if (story.Tags[0] == "Outro")
					{
						nextSound = "DoorReverse";
						introPresenter.snapOpen();
						audioPresenter.playIntroMusic(1);
					}
					else 
					{
						nextSound = "MagnifyingGlass";
					}

					if (story.Tags[0] == "Search")
					{
						// Constuct a new set of callbacks that play a sound and pass the story info back to the story for interaction.
						List<UnityAction> multiCall = new List<UnityAction>(); 
						multiCall.Add (delegate 
						{
							audioPresenter.playSearchClickSound();
						});
						searchPresenter.populateClues(multiCall);
					}
					else if (story.Tags[0] == "Conversation")
					{
						// Change the image to display the conversing character.
						conversationPresenter.displayCharacterImage(story.Tags[1]);
						conversationPresenter.snapOpen();
					}

					// End of distinguising from tags.
					transitionPresenter.triggerTransition(tagToTransitionAnimator[story.Tags[0]], nextSound);
					audioPresenter.playTransitionSound(nextSound);
				}
			}
		}

		// Proceeding to a new passage that has the same tag as the previous doesn't trigger a transition.
		// What does happen though is the mask animation starts to de-magnify. Do this when appropriate.
		else if (previousPassageType == "Search")
		{
			searchPresenter.startMaskAnimation();
		}
		else if (story.Tags[0] == "Conversation")
		{
			conversationPresenter.startMaskAnimation();
		}
		else if (story.Tags[0] == "Intro" || story.Tags[0] == "Outro")
		{
			introPresenter.startMaskAnimation();
		}
		
		// Reset for the next passage.
		previousPassageType = story.Tags[0];
	}

	public void delayStart()
	{
		if (mainMenu)
		{
			mainMenu.gameObject.SetActive(true);
			mainMenu.SetTrigger("StartIntro");
			audioPresenter.playIntroMusic();
		}
	}
}
