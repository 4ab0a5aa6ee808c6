/*
 * Animates an on-screen clock and calendar up to the story's Day and Time variables, where Time
 * counts minutes since midnight. setTime jumps the display straight to the story values.
 * startTimeCount starts a coroutine that adds minutesIncrement every incrementDelay seconds,
 * rolling minutes into hours and hours into days, and raises TimeCountingCompleteCallback when it
 * finishes. Day is a day-of-year number that writeDateText turns into a weekday, month and day of
 * month.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityTwine;
using UnityEngine.UI;
using System;


[System.Obsolete]
public class TimePresenter : MonoBehaviour {
	public Text timeText, dateText;
	public float incrementDelay = 0.1f;
	public int minutesIncrement = 1;
	public TwineStory story;

	private int currentDays;
	private int currentHours;
	private int currentMinutes;
	private int[] daysPerMonth = new int[]{ 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
	private string[] monthStrings = new string[]{ "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
	private string[] dayStrings = new string[]{ "Friday", "Saturday", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday" };

	public event System.Action TimeCountingCompleteCallback;

	public void startTimeCount () {
		int endTime = (int)story ["Time"];
		int endDate = (int)story ["Day"];

		// E.g. Time 615 gives hour 10 and minute 15.
		int endTimeHour = (endTime / 60);
		int endTimeMinutes = (endTime % 60);

		StartCoroutine (countUntil (endDate, endTimeHour, endTimeMinutes));
	}

	private IEnumerator countUntil(int targetDays, int targetHours, int targetMinutes) {
		// The loop runs while any one of days, hours or minutes is below its target.
		while (currentDays < targetDays || currentHours < targetHours || currentMinutes < targetMinutes) {
			currentMinutes += minutesIncrement;
			if (currentMinutes >= 60) {
				currentHours += currentMinutes / 60;
				currentMinutes %= 60;
				if(currentHours >= 24) {
					currentDays += currentHours / 24;
					// Days are capped at the target, so a midnight roll-over never passes the
					// target date.
					currentDays = Math.Min (currentDays, targetDays);
					currentHours %= 24;
					writeDateText (currentDays);
				}
			}

			//So the clock doesnt go over
			currentHours = currentDays == targetDays ? Math.Min (currentHours, targetHours) : currentHours;
			writeTimeText (currentHours, currentMinutes);
			yield return new WaitForSeconds (incrementDelay);
		}
		//Ensure end is reached properly;
		writeDateText (targetDays);
		writeTimeText (targetHours, targetMinutes);
		TimeCountingCompleteCallback ();
	}

	private void writeDateText(int currentDays) {
		// Day 1 maps to the first entry of dayStrings, and the names repeat every seven days.
		string dayString = dayStrings [(currentDays - 1) % 7];
		int monthInt = 0;
		// Whole months are subtracted while the remaining count exceeds the month's length; e.g.
		// day 45 passes January's 31 and leaves 14 in February.
		for (int i = 0; i < daysPerMonth.Length; i++) {
			if ((currentDays - daysPerMonth[i]) <= 0) {
				break;
			}
			monthInt++;
			currentDays -= daysPerMonth[i];
		}
		string monthString = monthStrings [monthInt];
		dateText.text = dayString + " " + monthString + " " + currentDays + ", 1926";
	}

	private void writeTimeText(int currentHours, int currentMinutes) {
		string timePeriod = "am";
		// Hours 12 to 23 are pm, and after the modulo 0 shows as 12, so hour 0 reads 12am and hour
		// 13 reads 1pm.
		if (currentHours > 11) {
			timePeriod = "pm";			
		} 
		currentHours %= 12;
		if(currentHours == 0) {
			currentHours = 12;
		}
		timeText.text = currentHours + ":" + currentMinutes.ToString("D2") + timePeriod;
	}


	/// <summary>
	/// Returns minutes since midnight, the same form as the story's Time variable; the day is not
	/// included.
	/// </summary>
	public int getPresentedTime() {
		return currentHours * 60 + currentMinutes;
	}
	public void setTime () {
		currentDays = (int)story ["Day"];

		currentHours = (int)story ["Time"] / 60;
		currentMinutes = (int)story ["Time"] % 60;
		writeDateText (currentDays);
		writeTimeText (currentHours, currentMinutes);
	}
}
