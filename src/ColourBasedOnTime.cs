/*
 * Tints cameras, images and texts with a colour blended between time-sorted entries of
 * timeToColors, driven by the time read from a TimePresenter found in the scene. That time is
 * divided by 60 into hours and compared with each entry's time, and the last entry wraps to the
 * first by adding 24. Work happens only on frames where the presented time has changed.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[System.Obsolete("TimeToColor is deprecated as there is no longer a ColourBasedOnTime")]
public class TimeToColor
{
	public int time;
	public Color color;
}

[System.Obsolete]
public class ColourBasedOnTime : MonoBehaviour
{
	public TimeToColor[] timeToColors;
	public Camera[] cameras;
	public Image[] images;
	public Text[] text;

	//Private stuff
	private int currentTime;
	private int currentIndex;
	private TimePresenter timePresenter;

	void Start()
	{
		timePresenter = FindObjectOfType<TimePresenter>();
		if (!timePresenter)
			Debug.LogError("No TimePresenter given to ColourBasedOnTime");

		sortTimeToColorArray();
	}

	void Update()
	{
		int time = timePresenter.getPresentedTime();
		if (currentTime != time)
		{
			currentTime = time;
			int currentHour = currentTime / 60;
			int min = timeToColors[currentIndex].time;
			int index = (currentIndex + 1) % timeToColors.Length;
			// Wrapping to index 0 means the range runs past midnight, so 24 is added; entries 6
			// and 18 at index 1 give a range from 18 to 30.
			int max = (index > currentIndex) ? timeToColors[index].time : timeToColors[index].time + 24;

			// Outside the cached range the entries are searched again; an hour earlier than the
			// first entry lands on the last one, with the wrapped range.
			if(currentHour < min || currentHour >= max)
			{
				//find new array
				for(int i=0; i <timeToColors.Length; ++i)
				{
					if (i < timeToColors.Length-1)
					{
						if (currentHour >= timeToColors[i].time &&
						    currentHour < timeToColors[i+1].time)
						{
							currentIndex = i;
							index = currentIndex + 1;
							max = timeToColors[index].time;
							break;
						}
					}
					else
					{
						currentIndex = timeToColors.Length-1;
						index = 0;
						max = timeToColors[index].time + 24;
					}
				}
			}

			// Share of the way through the current range, used to blend toward the next colour;
			// 23:00 between 22 and 30 gives 1/8, and 3:00, after midnight, counts as 27 and gives 5/8.
			float minuteDivisor = max - timeToColors[currentIndex].time;
			float currentTimeNumber = (currentTime/60f) - timeToColors[currentIndex].time;
			if (currentTimeNumber < 0)
				currentTimeNumber += 24;
			float percentTimeBetweenColors = currentTimeNumber/minuteDivisor;
			Color colourToSet = Color.Lerp(timeToColors[currentIndex].color,timeToColors[index].color,
			                               percentTimeBetweenColors);
			for (int i = 0; i < cameras.Length; i++)
			{
				cameras[i].backgroundColor = colourToSet;
			}
			for (int i = 0; i < images.Length; i++)
			{
				images[i].color = colourToSet;
			}
			for (int i = 0; i < text.Length; i++)
			{
				text[i].color = colourToSet;
			}
		}
	}

	/// <summary>
	/// Very simple bubble-sort for the array
	/// </summary>
	private void sortTimeToColorArray()
	{
		// Swaps any later entry with a smaller time into slot i, leaving entries ascending by
		// time, which the range search in Update relies on.
		for (int i=0; i < timeToColors.Length;i++)
		{
			for (int j=i+1;j < timeToColors.Length;j++)
			{
				if (timeToColors[i].time > timeToColors[j].time)
				{
					TimeToColor tmp = timeToColors[i];
					timeToColors[i] = timeToColors[j];
					timeToColors[j] = tmp;
				}
			}
		}
	}
}
