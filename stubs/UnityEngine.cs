// A plain stand-in for the Unity engine (namespace UnityEngine): the objects, components, frame loop
// and services that the game's scripts call, written from how they call them. It is not Unity: it
// draws nothing, plays no sound and reads no device. Engine.RunFrame is the host's and tests' call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aAlive = a, bAlive = b;
			return aAlive && bAlive ? ReferenceEquals(a, b) : aAlive == bAlive;
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && !this;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return Engine.Clone(original);
		}

		public static void Destroy(Object obj)
		{
			if (obj)
			{
				Engine.destroyQueue.Add(obj);
			}
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			components.Add(new RectTransform { gameObject = this });
			Engine.objects.Add(this);
		}

		public RectTransform transform
		{
			get { return (RectTransform)components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
			Engine.Wake(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			Engine.Wake(this);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
		}

		/// <summary>
		/// Depth first from this object. Below it, an object switched off (activeSelf false) is left
		/// out with its children unless includeInactive is set.
		/// </summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var found = new List<T>();
			collect(found, includeInactive);
			return found.ToArray();
		}

		private void collect<T>(List<T> found, bool includeInactive)
		{
			found.AddRange(components.OfType<T>());
			foreach (Transform child in transform.children)
			{
				if (includeInactive || child.gameObject.activeSelf)
				{
					child.gameObject.collect(found, includeInactive);
				}
			}
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T component = t.gameObject.GetComponent<T>();
				if (component != null)
				{
					return component;
				}
			}
			return default(T);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public RectTransform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			return gameObject.GetComponentInChildren<T>(includeInactive);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			return gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public T GetComponentInParent<T>()
		{
			return gameObject.GetComponentInParent<T>();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This stub never sends OnEnable or OnDisable, unlike Unity, which sends them when enabled
		/// or the object's active state changes.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = this, routine = routine };
			Engine.Step(coroutine);
			return coroutine;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		public Vector2 localPosition;

		public Transform parent { get; private set; }

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>
		/// The position on screen: its and its parents' localPositions.
		/// </summary>
		public Vector2 position
		{
			// Only local offsets are added, with no rotation, scale, anchors or pivot as in
			// Unity's world position; y grows downward as the host lays out the scene.
			get { return parent == null ? localPosition : parent.position + localPosition; }
		}

		public void SetParent(Transform newParent, bool worldPositionStays = true)
		{
			Vector2 worldPosition = position;
			if (parent != null)
			{
				parent.children.Remove(this);
			}
			parent = newParent;
			if (parent != null)
			{
				parent.children.Add(this);
			}
			if (worldPositionStays)
			{
				localPosition = parent == null ? worldPosition : worldPosition - parent.position;
			}
			Engine.Wake(gameObject);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;

		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = value; }
		}

		public Rect rect
		{
			get { return new Rect(0, 0, sizeDelta.x, sizeDelta.y); }
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float resumeAt;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// The engine's loop: wakes scripts as their objects become active, runs frames, copies objects
	/// for Instantiate and destroys them at the end of a frame.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		private static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Empties the scene and sets time and input back to their start.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			Input.Reset();
		}

		/// <summary>
		/// Runs one frame: Start where it has not run, Update, coroutines, OnGUI, then the destroys.
		/// </summary>
		public static void RunFrame()
		{
			// Each frame advances time by a fixed step, 1/60 of a second unless targetFrameRate is
			// set, unlike Unity, whose deltaTime measures real elapsed time.
			Time.deltaTime = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
			Time.time += Time.deltaTime;
			while (startScripts())
			{
			}
			sendToStarted("Update");
			foreach (Coroutine coroutine in coroutines.ToList())
			{
				if (coroutine.owner && Time.time >= coroutine.resumeAt)
				{
					coroutines.Remove(coroutine);
					Step(coroutine);
				}
			}
			sendToStarted("OnGUI");
			foreach (Object obj in destroyQueue.ToList())
			{
				destroy(obj);
			}
			destroyQueue.Clear();
			Input.EndFrame();
		}

		/// <summary>
		/// Runs Start where it has not run; true when it ran somewhere, since a Start may add scripts.
		/// </summary>
		private static bool startScripts()
		{
			bool started = false;
			foreach (MonoBehaviour script in liveScripts())
			{
				if (!script.started && isRunning(script))
				{
					script.started = started = true;
					send(script, "Start");
				}
			}
			return started;
		}

		private static void sendToStarted(string message)
		{
			foreach (MonoBehaviour script in liveScripts())
			{
				if (isRunning(script) && script.started)
				{
					send(script, message);
				}
			}
		}

		private static List<MonoBehaviour> liveScripts()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		private static bool isRunning(MonoBehaviour script)
		{
			return script && script.enabled && script.awoken && script.gameObject.activeInHierarchy;
		}

		internal static void Step(Coroutine coroutine)
		{
			bool more;
			try
			{
				more = coroutine.routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				return;
			}
			if (more)
			{
				var wait = coroutine.routine.Current as WaitForSeconds;
				coroutine.resumeAt = Time.time + (wait == null ? 0 : wait.seconds);
				coroutines.Add(coroutine);
			}
		}

		/// <summary>
		/// Awakes the scripts of an object and of its children that are active in the hierarchy and
		/// have not been woken yet, as Unity does when an object is added or first switched on.
		/// </summary>
		internal static void Wake(GameObject obj)
		{
			if (!obj || !obj.activeInHierarchy)
			{
				return;
			}
			foreach (MonoBehaviour script in obj.components.OfType<MonoBehaviour>().ToList())
			{
				if (!script.awoken && obj.activeInHierarchy)
				{
					script.awoken = true;
					send(script, "Awake");
				}
			}
			foreach (Transform child in obj.transform.children.ToList())
			{
				Wake(child.gameObject);
			}
		}

		/// <summary>
		/// Calls a message by name, whatever its access, on the script's class or a base class. An
		/// exception is logged and the frame goes on, as in Unity.
		/// </summary>
		private static void send(MonoBehaviour script, string message)
		{
			MethodInfo method = findMessage(script.GetType(), message);
			if (method == null)
			{
				return;
			}
			try
			{
				// The return value is dropped, so a Start or other message written to return
				// IEnumerator never runs its body, unlike Unity, which starts it as a coroutine.
				method.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		private static MethodInfo findMessage(Type type, string message)
		{
			MethodInfo method;
			if (!messages.TryGetValue((type, message), out method))
			{
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				messages[(type, message)] = method;
			}
			return method;
		}

		private static void destroy(Object obj)
		{
			var gameObject = obj as GameObject;
			if (gameObject == null)
			{
				// A component destroyed on its own gets no OnDestroy here, unlike Unity, which
				// sends OnDestroy to a destroyed script.
				var component = (Component)obj;
				component.gameObject.components.Remove(component);
				component.destroyed = true;
				return;
			}
			if (gameObject.destroyed)
			{
				return;
			}
			foreach (Transform child in gameObject.transform.children.ToList())
			{
				destroy(child.gameObject);
			}
			foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>())
			{
				if (script.awoken)
				{
					send(script, "OnDestroy");
				}
			}
			gameObject.transform.SetParent(null);
			foreach (Component component in gameObject.components)
			{
				component.destroyed = true;
			}
			gameObject.destroyed = true;
			objects.Remove(gameObject);
		}

		/// <summary>
		/// Copies the original's object with its children and components. Public and SerializeField
		/// fields are copied; a reference into the copied hierarchy points at the copy, each
		/// UnityEvent is the copy's own and starts empty, and arrays, lists and serializable classes
		/// are copied too. The copy wakes if it is active, and its component of the original's type is
		/// returned.
		/// </summary>
		internal static T Clone<T>(T original) where T : Object
		{
			GameObject root = original as GameObject ?? ((Component)(Object)original).gameObject;
			var copies = new Dictionary<Object, Object>();
			GameObject copy = copyHierarchy(root, copies);
			foreach (KeyValuePair<Object, Object> pair in copies.ToList())
			{
				if (pair.Key is Component && !(pair.Key is Transform))
				{
					copyFields(pair.Key, pair.Value, pair.Key.GetType(), copies);
				}
			}
			foreach (KeyValuePair<Object, Object> pair in copies)
			{
				if (pair.Key is GameObject)
				{
					((GameObject)pair.Value).SetActive(((GameObject)pair.Key).activeSelf);
				}
			}
			Wake(copy);
			return (T)copies[original];
		}

		private static GameObject copyHierarchy(GameObject original, Dictionary<Object, Object> copies)
		{
			var copy = new GameObject(original.name);
			copy.SetActive(false);
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.sizeDelta = original.transform.sizeDelta;
			foreach (Component component in original.components.Skip(1))
			{
				var componentCopy = (Component)Activator.CreateInstance(component.GetType(), true);
				componentCopy.gameObject = copy;
				copy.components.Add(componentCopy);
				copies[component] = componentCopy;
			}
			foreach (Transform child in original.transform.children)
			{
				GameObject childCopy = copyHierarchy(child.gameObject, copies);
				childCopy.transform.SetParent(copy.transform, false);
			}
			return copy;
		}

		private static void copyFields(object from, object to, Type type, Dictionary<Object, Object> copies)
		{
			for (Type t = type; t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = field.IsPublic || field.IsDefined(typeof(SerializeField));
					if (serialized && !field.IsInitOnly && !typeof(Delegate).IsAssignableFrom(field.FieldType))
					{
						field.SetValue(to, copyValue(field.GetValue(from), copies));
					}
				}
			}
		}

		private static object copyValue(object value, Dictionary<Object, Object> copies)
		{
			if (value == null || value is string || value.GetType().IsValueType)
			{
				return value;
			}
			if (value is Object)
			{
				Object copy;
				return copies.TryGetValue((Object)value, out copy) ? copy : value;
			}
			if (value is Events.UnityEventBase)
			{
				return Activator.CreateInstance(value.GetType());
			}
			if (value is Array)
			{
				var array = (Array)((Array)value).Clone();
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(copyValue(array.GetValue(i), copies), i);
				}
				return array;
			}
			if (value is IList)
			{
				var list = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in (IList)value)
				{
					list.Add(copyValue(item, copies));
				}
				return list;
			}
			if (value.GetType().IsDefined(typeof(SerializableAttribute), false))
			{
				object copy = Activator.CreateInstance(value.GetType(), true);
				copyFields(value, copy, value.GetType(), copies);
				return copy;
			}
			return value;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum LogType
	{
		Error,
		Warning,
		Log,
		Exception
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		/// <summary>
		/// A fixed folder under the system temp path, unlike Unity, which derives the path from the
		/// company and product names.
		/// </summary>
		public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "game");

		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;
		/// <summary>
		/// Quit only raises quitting and leaves the process running, unlike Unity's player, which
		/// exits.
		/// </summary>
		public static event Action quitting;

		public static void Quit()
		{
			if (quitting != null)
			{
				quitting();
			}
		}

		internal static void log(string message, string stackTrace, LogType type)
		{
			Console.Error.WriteLine(type + ": " + message);
			if (logMessageReceived != null)
			{
				logMessageReceived(message, stackTrace, type);
			}
		}
	}

	public static class Debug
	{
		public static void LogWarning(object message)
		{
			Application.log(message + "", "", LogType.Warning);
		}

		public static void LogError(object message)
		{
			Application.log(message + "", "", LogType.Error);
		}

		public static void LogException(Exception exception)
		{
			Application.log(exception.GetType().Name + ": " + exception.Message, exception.StackTrace, LogType.Exception);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed size; nothing here changes it.
		/// </summary>
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		/// <summary>
		/// Max left out.
		/// </summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}

		/// <summary>
		/// Both ends in.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x + b.x, a.y + b.y);
		}

		public static Vector2 operator -(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y);
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ")";
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1, 1, 1); }
		}

		public static Color Lerp(Color a, Color b, float t)
		{
			return new Color(Mathf.Lerp(a.r, b.r, t), Mathf.Lerp(a.g, b.g, t), Mathf.Lerp(a.b, b.b, t), Mathf.Lerp(a.a, b.a, t));
		}

		public override string ToString()
		{
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public enum KeyCode
	{
		Escape
	}

	/// <summary>
	/// Keys and mouse as the host sets them for a frame.
	/// </summary>
	public static class Input
	{
		private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		private static readonly bool[] held = new bool[3];
		private static readonly bool[] heldLastFrame = new bool[3];

		public static Vector2 mousePosition { get; set; }

		public static void PressKey(KeyCode key)
		{
			keysDown.Add(key);
		}

		public static void SetMouseButton(int button, bool down)
		{
			held[button] = down;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool GetMouseButton(int button)
		{
			return held[button];
		}

		public static bool GetMouseButtonUp(int button)
		{
			return heldLastFrame[button] && !held[button];
		}

		internal static void EndFrame()
		{
			keysDown.Clear();
			held.CopyTo(heldLastFrame, 0);
		}

		internal static void Reset()
		{
			keysDown.Clear();
			Array.Clear(held, 0, 3);
			Array.Clear(heldLastFrame, 0, 3);
			mousePosition = new Vector2();
		}
	}

	public static class RectTransformUtility
	{
		/// <summary>
		/// The screen point less the rect's position on screen.
		/// </summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			// The camera is ignored and the result is always true, unlike Unity, which also takes
			// in the camera, canvas and pivot and can return false.
			localPoint = screenPoint - rect.position;
			return true;
		}
	}

	public struct AnimatorStateInfo
	{
		public int shortNameHash;
		public float normalizedTime;
	}

	/// <summary>
	/// Keeps the triggers and bools it is given. It has no clips: its state is the last trigger, one
	/// second long, and it fires no animation events.
	/// </summary>
	public class Animator : Behaviour
	{
		/// <summary>
		/// Triggers stay set until ResetTrigger, unlike Unity, where a transition that uses a
		/// trigger clears it.
		/// </summary>
		public readonly HashSet<string> triggers = new HashSet<string>();
		private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		private float stateStart;

		/// <summary>
		/// The last trigger set, empty before any.
		/// </summary>
		public string state { get; private set; } = string.Empty;

		/// <summary>
		/// This hash is not Unity's, so its values will not match hashes computed by Unity.
		/// </summary>
		public static int StringToHash(string name)
		{
			int hash = 17;
			foreach (char c in name)
			{
				hash = hash * 31 + c;
			}
			return hash;
		}

		public void SetTrigger(string name)
		{
			triggers.Add(name);
			state = name;
			stateStart = Time.time;
		}

		public void ResetTrigger(string name)
		{
			triggers.Remove(name);
		}

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			bool value;
			return bools.TryGetValue(name, out value) && value;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { shortNameHash = StringToHash(state), normalizedTime = Time.time - stateStart };
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		/// <summary>
		/// The delay is ignored and isPlaying stays true until Stop, unlike Unity, where it turns
		/// false when the clip ends.
		/// </summary>
		public void Play(ulong delay = 0)
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
	}

	public class Canvas : Behaviour
	{
		public float scaleFactor = 1f;
		public Camera worldCamera;
	}

	public class Font : Object
	{
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; private set; }
	}

	public class Texture2D : Object
	{
		private readonly Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = Enumerable.Repeat(Color.white, width * height).ToArray();
		}

		public int width { get; private set; }
		public int height { get; private set; }

		/// <summary>
		/// Coordinates outside the texture are clamped to its edge.
		/// </summary>
		public Color GetPixel(int x, int y)
		{
			return pixels[index(x, y)];
		}

		public void SetPixel(int x, int y, Color color)
		{
			pixels[index(x, y)] = color;
		}

		private int index(int x, int y)
		{
			return Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1);
		}
	}

	/// <summary>
	/// A sprite showing the whole of its texture.
	/// </summary>
	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			// The pivot is dropped, unlike Unity, which keeps it on the sprite.
			return new Sprite { texture = texture, rect = rect };
		}
	}
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field)]
	public class FormerlySerializedAs : Attribute
	{
		public FormerlySerializedAs(string oldName)
		{
		}
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// Present because scripts import its namespace; there is one scene, built by the host.
	/// </summary>
	public static class SceneManager
	{
	}
}
