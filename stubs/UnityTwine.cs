// A small working replacement of the UnityTwine runtime (namespace UnityTwine), written from how
// the game's compiled stories and presenters call it: passages of text, links and displayed
// passages, story variables, visits and the state-change event.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace UnityTwine
{
	public enum TwineStoryState
	{
		Passage,
		ActionLog
	}

	public abstract class TwineOutput
	{
	}

	public class TwineText : TwineOutput
	{
		public string Text;

		public TwineText(string text)
		{
			Text = text;
		}
	}

	/// <summary>
	/// Name is what a button shows; Text is read by presenters as a category or an id. A PassageName
	/// starting with "$" names the story variable that holds the passage.
	/// </summary>
	public class TwineLink : TwineOutput
	{
		public string Name;
		public string Text;
		public string PassageName;
		public Action Action;
		public string Id;

		public TwineLink(string name, string text, string passageName, Action action = null, string id = null)
		{
			Name = name;
			Text = text;
			PassageName = passageName;
			Action = action;
			Id = id;
		}
	}

	public class TwineDisplay : TwineOutput
	{
		public string PassageName;

		public TwineDisplay(string passageName)
		{
			PassageName = passageName;
		}
	}

	public class TwinePassage
	{
		public string Name;
		public string[] Tags;
		public Func<IEnumerable<TwineOutput>> Execute;

		public TwinePassage(string name, string[] tags, Func<IEnumerable<TwineOutput>> execute)
		{
			Name = name;
			Tags = tags;
			Execute = execute;
		}
	}

	/// <summary>
	/// A story variable: a string, a number, a bool, or unset. Numbers compare as numbers and text as
	/// text; unset equals only unset and is false as a condition.
	/// </summary>
	public struct TwineVar
	{
		private readonly object value;

		private TwineVar(object value)
		{
			this.value = value;
		}

		public static implicit operator TwineVar(string value)
		{
			return new TwineVar(value);
		}

		public static implicit operator TwineVar(double value)
		{
			return new TwineVar(value);
		}

		public static implicit operator TwineVar(bool value)
		{
			return new TwineVar(value);
		}

		public static explicit operator string(TwineVar v)
		{
			return v.value is double ? ((double)v.value).ToString(CultureInfo.InvariantCulture) : v.value == null ? null : v.value.ToString();
		}

		public static explicit operator double(TwineVar v)
		{
			return Convert.ToDouble(v.value ?? 0, CultureInfo.InvariantCulture);
		}

		public static explicit operator int(TwineVar v)
		{
			return (int)(double)v;
		}

		public static explicit operator bool(TwineVar v)
		{
			return v.value is bool ? (bool)v.value : v.value is double ? (double)v.value != 0 : !string.IsNullOrEmpty(v.value as string);
		}

		public static bool operator true(TwineVar v)
		{
			return (bool)v;
		}

		public static bool operator false(TwineVar v)
		{
			return !(bool)v;
		}

		public static bool operator !(TwineVar v)
		{
			return !(bool)v;
		}

		public static TwineVar operator &(TwineVar a, TwineVar b)
		{
			return (bool)a && (bool)b;
		}

		public static TwineVar operator |(TwineVar a, TwineVar b)
		{
			return (bool)a || (bool)b;
		}

		public static bool operator ==(TwineVar a, TwineVar b)
		{
			return a.value is double && b.value is double ? (double)a.value == (double)b.value : Equals(a.value, b.value);
		}

		public static bool operator !=(TwineVar a, TwineVar b)
		{
			return !(a == b);
		}

		public static bool operator <(TwineVar a, TwineVar b)
		{
			return compare(a, b) < 0;
		}

		public static bool operator >(TwineVar a, TwineVar b)
		{
			return compare(a, b) > 0;
		}

		public static bool operator <=(TwineVar a, TwineVar b)
		{
			return compare(a, b) <= 0;
		}

		public static bool operator >=(TwineVar a, TwineVar b)
		{
			return compare(a, b) >= 0;
		}

		/// <summary>
		/// Adds numbers; joins anything else as text.
		/// </summary>
		public static TwineVar operator +(TwineVar a, TwineVar b)
		{
			return a.value is double && b.value is double ? (TwineVar)((double)a + (double)b) : (string)a + (string)b;
		}

		public static TwineVar operator -(TwineVar a, TwineVar b)
		{
			return (double)a - (double)b;
		}

		private static int compare(TwineVar a, TwineVar b)
		{
			return a.value is double && b.value is double ? ((double)a).CompareTo((double)b) : string.CompareOrdinal((string)a, (string)b);
		}

		public override bool Equals(object obj)
		{
			return obj is TwineVar && this == (TwineVar)obj;
		}

		public override int GetHashCode()
		{
			return value == null ? 0 : value.GetHashCode();
		}

		public override string ToString()
		{
			return (string)this;
		}
	}

	/// <summary>
	/// Runs the story: going to a passage counts a visit, takes its tags, and collects the text and
	/// links that its outputs yield, running displayed passages in place; then the state changes.
	/// </summary>
	public class TwineStory : MonoBehaviour
	{
		public string StartPassage = "Start";

		private Dictionary<string, int> visits = new Dictionary<string, int>();
		private int moves;

		public Dictionary<string, TwinePassage> Passages { get; private set; }
		public string CurrentPassageName { get; private set; }
		public string PreviousPassageName { get; private set; }
		public string[] Tags { get; private set; }
		public List<TwineText> Text { get; private set; }
		public List<TwineLink> Links { get; private set; }

		public event Action<TwineStoryState> OnStateChanged;

		public virtual TwineVar this[string name]
		{
			get { throw new KeyNotFoundException(name); }
			set { throw new KeyNotFoundException(name); }
		}

		protected void Init()
		{
			Passages = new Dictionary<string, TwinePassage>();
			Tags = new string[0];
			Text = new List<TwineText>();
			Links = new List<TwineLink>();
		}

		public void Begin()
		{
			goTo(StartPassage);
		}

		/// <summary>
		/// Unsets every story variable and forgets the visits and passage names.
		/// </summary>
		public void Reset()
		{
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.FieldType == typeof(TwineVar))
				{
					field.SetValue(this, default(TwineVar));
				}
			}
			visits.Clear();
			CurrentPassageName = null;
			PreviousPassageName = null;
		}

		public void Advance(TwineLink link)
		{
			if (link.Action != null)
			{
				link.Action();
			}
			string passageName = link.PassageName;
			if (passageName.StartsWith("$"))
			{
				passageName = (string)this[passageName.Substring(1)];
			}
			goTo(passageName);
		}

		/// <summary>
		/// Visits of the current passage when no name is given; else the fewest visits among the
		/// names. The current visit counts.
		/// </summary>
		public TwineVar visited(params string[] passageNames)
		{
			if (passageNames.Length == 0)
			{
				passageNames = new[] { CurrentPassageName };
			}
			int fewest = int.MaxValue;
			foreach (string passageName in passageNames)
			{
				int count;
				visits.TryGetValue(passageName, out count);
				fewest = Math.Min(fewest, count);
			}
			return fewest;
		}

		public string previous()
		{
			return PreviousPassageName;
		}

		public string passage()
		{
			return CurrentPassageName;
		}

		private void goTo(string passageName)
		{
			TwinePassage passage = Passages[passageName];
			PreviousPassageName = CurrentPassageName;
			CurrentPassageName = passageName;
			int count;
			visits.TryGetValue(passageName, out count);
			visits[passageName] = count + 1;
			Tags = passage.Tags;
			Text = new List<TwineText>();
			Links = new List<TwineLink>();
			run(passage);

			// A listener may advance the story at once; the listeners after it then hear only the
			// newer state.
			int move = ++moves;
			if (OnStateChanged != null)
			{
				foreach (Action<TwineStoryState> listener in OnStateChanged.GetInvocationList())
				{
					if (move == moves)
					{
						listener(TwineStoryState.Passage);
					}
				}
			}
		}

		private void run(TwinePassage passage)
		{
			foreach (TwineOutput output in passage.Execute())
			{
				if (output is TwineText)
				{
					Text.Add((TwineText)output);
				}
				else if (output is TwineLink)
				{
					Links.Add((TwineLink)output);
				}
				else if (output is TwineDisplay)
				{
					run(Passages[((TwineDisplay)output).PassageName]);
				}
			}
		}
	}
}
