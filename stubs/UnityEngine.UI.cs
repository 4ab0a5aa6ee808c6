// A plain stand-in for Unity's UI, events and event system (namespaces UnityEngine.UI,
// UnityEngine.Events, UnityEngine.EventSystems), written from how the game's scripts call them.
// Nothing is drawn: a Text only works out the size its text would take.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public delegate void UnityAction<T0>(T0 arg0);

	public abstract class UnityEventBase
	{
	}

	public class UnityEvent : UnityEventBase
	{
		private readonly List<UnityAction> calls = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			calls.Add(call);
		}

		public void RemoveListener(UnityAction call)
		{
			calls.Remove(call);
		}

		public void RemoveAllListeners()
		{
			calls.Clear();
		}

		public void Invoke()
		{
			foreach (UnityAction call in calls.ToList())
			{
				call();
			}
		}
	}

	public class UnityEvent<T0> : UnityEventBase
	{
		private readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call)
		{
			calls.Add(call);
		}

		public void RemoveListener(UnityAction<T0> call)
		{
			calls.Remove(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach (UnityAction<T0> call in calls.ToList())
			{
				call(arg0);
			}
		}
	}
}

namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler
	{
	}

	public interface ISubmitHandler : IEventSystemHandler
	{
		void OnSubmit(BaseEventData eventData);
	}

	public class EventSystem : MonoBehaviour
	{
		public static EventSystem current { get; set; }
	}

	public class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem)
		{
		}
	}

	public class PointerEventData : BaseEventData
	{
		public PointerEventData(EventSystem eventSystem) : base(eventSystem)
		{
		}
	}

	public static class ExecuteEvents
	{
		public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

		public static EventFunction<ISubmitHandler> submitHandler
		{
			get { return (handler, eventData) => handler.OnSubmit(eventData); }
		}

		/// <summary>
		/// Sends the event to each handler of its type on the target; false when there is none.
		/// </summary>
		public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
		{
			T[] handlers = target.GetComponents<T>();
			foreach (T handler in handlers)
			{
				functor(handler, eventData);
			}
			return handlers.Length > 0;
		}
	}
}

namespace UnityEngine.UI
{
	public struct ColorBlock
	{
		public Color normalColor;
		public Color highlightedColor;
		public Color pressedColor;
		public Color disabledColor;
	}

	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;

		public Canvas canvas
		{
			get { return GetComponentInParent<Canvas>(); }
		}

		public RectTransform rectTransform
		{
			get { return transform; }
		}
	}

	public class Image : Graphic
	{
		public Sprite sprite;

		public void SetNativeSize()
		{
			if (sprite)
			{
				rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
			}
		}
	}

	/// <summary>
	/// Its preferred size comes from a fixed glyph size: the longest line for the width, and the
	/// lines, wrapped at the rect's width, for the height.
	/// </summary>
	public class Text : Graphic
	{
		public const float charWidth = 8f;
		public const float lineHeight = 16f;

		public string text = string.Empty;
		public Font font;

		public float preferredWidth
		{
			get { return text.Split('\n').Max(line => line.Length) * charWidth; }
		}

		public float preferredHeight
		{
			get
			{
				int perLine = rectTransform.sizeDelta.x >= charWidth ? (int)(rectTransform.sizeDelta.x / charWidth) : int.MaxValue;
				int lines = text.Split('\n').Sum(line => Math.Max(1, (int)Math.Ceiling(line.Length / (double)perLine)));
				return text.Length == 0 ? 0 : lines * lineHeight;
			}
		}
	}

	public class ScrollRect : MonoBehaviour
	{
		public float verticalNormalizedPosition = 1f;
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable = true;
		public ColorBlock colors;

		public Image image
		{
			get { return GetComponent<Image>(); }
		}

		public bool IsInteractable()
		{
			return interactable;
		}
	}

	public class Button : Selectable, ISubmitHandler
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		/// <summary>
		/// Clicks the button when it is active, enabled and interactable.
		/// </summary>
		public void OnSubmit(BaseEventData eventData)
		{
			if (gameObject.activeInHierarchy && enabled && IsInteractable())
			{
				onClick.Invoke();
			}
		}
	}
}
