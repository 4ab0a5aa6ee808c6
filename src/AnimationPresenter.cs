/*
 * Drives the car, map mask, travel image mask and directory animators through showMap,
 * showTravelImages and goIntoLocation, each of which fires triggers on several animators at once.
 * Finished events from the car, and from the travel mask after goIntoLocation, come back through
 * animationEnded. It passes each event name on to animationEventCallbacks and then resets the car
 * or detaches the mask listener.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using UnityEngine.UI;

public class AnimationPresenter : MonoBehaviour
{
	public Animator carAnimator = null;
	public Animator foregroundMapMaskAnimator = null;
	public Animator travelImagesMaskAnimator = null;
	public Animator directoryAnimator = null;
	public Button startButton;
	public System.Action<string> animationEventCallbacks;

	private MapMovingImageController mapMovingImageController;

	// Use this for initialization
	void Awake () 
	{
		mapMovingImageController = FindObjectOfType<MapMovingImageController>();
		if (!mapMovingImageController)
			Debug.LogError("No MapMovingImageController in scene!");

		if (!carAnimator)
			Debug.LogError("No Car Animator in scene!");


		// The car listener stays for the object's lifetime, unlike the travel mask listener, which
		// is added per goIntoLocation call.
		carAnimator.GetComponent<AnimationEventTrigger>().onFinished.AddListener(animationEnded);
	}

	public void showMap()
	{
		foregroundMapMaskAnimator.SetTrigger("Burn");
		// Clearing any pending SlideIn first keeps a stale trigger from firing once ShouldAnimate
		// is set.
		directoryAnimator.ResetTrigger("SlideIn");
		directoryAnimator.SetBool("ShouldAnimate", true);
		mapMovingImageController.startMovingImages();
	}

	public void showTravelImages()
	{
		carAnimator.SetTrigger("SlideIn");
		travelImagesMaskAnimator.SetTrigger("Burn");
		directoryAnimator.SetTrigger("SlideOut");
		directoryAnimator.SetBool("ShouldAnimate", false);
	}

	public void goIntoLocation()
	{
		// This is removed again in animationEnded when UnburnFinished arrives.
		travelImagesMaskAnimator.GetComponent<AnimationEventTrigger>().onFinished.AddListener(animationEnded);
		carAnimator.SetTrigger("SlideOut");
		travelImagesMaskAnimator.SetTrigger("Unburn");
		foregroundMapMaskAnimator.SetTrigger("Unburn");
		mapMovingImageController.stopMovingImages();
	}

private void animationEnded(String animationEventName)
	{
		// At least one subscriber is needed, since invoking a null delegate throws.
		animationEventCallbacks(animationEventName);

		if (animationEventName == "SlideOutOfSceneFinished")
		{
			carAnimator.SetTrigger("Reset");
		}
		else if (animationEventName == "UnburnFinished")
		{
			travelImagesMaskAnimator.GetComponent<AnimationEventTrigger>().onFinished.RemoveListener(animationEnded);
		}
	}
}
