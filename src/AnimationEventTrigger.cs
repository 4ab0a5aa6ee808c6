using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.Events;

/// <summary>
/// Triggers on animation finished, and then can call a callback
/// </summary>
public class AnimationEventTrigger : MonoBehaviour
{
	/// <summary>
	/// A zero length string is receptive to all animations completing
	/// Other strings only activate when the animation has the same name
	/// </summary>
	public string animationToTrigger = string.Empty;

	/// <summary>
	/// Stolen from Unity's Button own events
	/// </summary>
	[FormerlySerializedAs("onClick")]
	[SerializeField]
	public OnFinishedEvent onFinished = new OnFinishedEvent();

	/// <summary>
	/// Stolen from Unity's Button class
	/// </summary>
	[System.Serializable]
	public class OnFinishedEvent : UnityEvent<string>
	{
	}

	/// <summary>
	/// Called by name from an animation event, so the method name must stay as it is.
	/// </summary>
	public void onEventFinished(string animationName)
	{
		// An empty filter passes every animation; otherwise the name must match exactly, case
		// included.
		if (animationToTrigger == string.Empty ||
		    animationName == animationToTrigger)
		{
			onFinished.Invoke(animationName);
		}
	}
}
