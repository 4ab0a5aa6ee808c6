/*
 * Plays click and transition sounds taken from the AudioSources under three parent objects, and
 * fades the intro music toward a target volume. startFadeIn and startFadeOut only set a target and
 * a direction flag. Update then eases the volume each frame until it is within fadeFuzzy of the
 * target, snaps it there, and stops the music if a fade-out reached zero. A randomly played click
 * source is held out of its list until the next random pick, so the same clip does not play twice
 * in a row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AudioPresenter : MonoBehaviour 
{
	public GameObject notebookClickSoundsParent;
	public GameObject searchClickSoundsParent;
	public GameObject transitionsSoundsParent;
	public AudioSource introMusic;
	public float introTargetVolume = 0.25f;
	
	private List<AudioSource> notebookClickSounds;
	private List<AudioSource> searchClickSounds;
	private List<AudioSource> transitionSounds;
	/// <summary>
	/// This is the tolerance for calling a fade done, because a Lerp by deltaTime closes the gap
	/// geometrically and never lands on the target exactly.
	/// </summary>
	private float fadeFuzzy = 0.01f;
	private bool fadeIn;
	private bool fadeOut;
	private float fadeTarget;
	private AudioSource previousNotebookSound;
	private AudioSource previousSearchSound;

	void Awake()
	{
		if (notebookClickSoundsParent)
		{
			notebookClickSounds = new List<AudioSource>(notebookClickSoundsParent.GetComponentsInChildren<AudioSource>());
		}

		if (searchClickSoundsParent)
		{
			searchClickSounds = new List<AudioSource>(searchClickSoundsParent.GetComponentsInChildren<AudioSource>());
		}

		if (transitionsSoundsParent)
		{
			transitionSounds = new List<AudioSource>(transitionsSoundsParent.GetComponentsInChildren<AudioSource>());
		}
	}

	public void playIntroMusic(float volume = -1)
	{
		if (!introMusic.isPlaying)
		{
			introMusic.Play();
		}
		
		// A volume of -1 means the current volume is left unchanged.
		if (volume != -1)
		{
			introMusic.volume = volume;
		}
	}

	public void startFadeIn(float fadeTarget = 1)
	{
		this.fadeTarget = fadeTarget;
		playIntroMusic();
		fadeIn = true;
		fadeOut = false;
	}

	public void startFadeOut(float fadeTarget = 0)
	{
		this.fadeTarget = fadeTarget;
		fadeOut = true;
		fadeIn = false;
	}

	void Update()
	{
		if (fadeOut)
		{
			if (introMusic.volume > fadeTarget + fadeFuzzy)
			{
				// Each frame moves a deltaTime share of the remaining gap: from 1 toward 0.25 at
				// 60 fps the first step is 0.75/60, about 0.0125, and the steps shrink as the gap
				// closes.
				introMusic.volume = Mathf.Lerp(introMusic.volume, fadeTarget, Time.deltaTime);
			}
			else
			{
				fadeOut = false;
				introMusic.volume = fadeTarget;
				if (fadeTarget == 0)
				{
					introMusic.Stop();
				}
			}
		}
		else if (fadeIn)
		{
			if (introMusic.volume < fadeTarget - fadeFuzzy)
			{
				introMusic.volume = Mathf.Lerp(introMusic.volume, fadeTarget, Time.deltaTime);
			}
			else
			{
				fadeIn = false;
				introMusic.volume = fadeTarget;
			}
		}
			
	}

	public void playNotebookClickSound(string sound = "", ulong delay = 0)
	{
		int index = playSound(notebookClickSounds, sound, delay);
		// A lone source with nothing held back is left in place so it stays playable. Otherwise
		// the held source goes back on the end, which keeps index on the clip just played, and
		// that clip is pulled out.
		if (index != -1 && (notebookClickSounds.Count > 1 || previousNotebookSound))
		{
			if (previousNotebookSound)
			{
				notebookClickSounds.Add(previousNotebookSound);
			}
			previousNotebookSound = notebookClickSounds[index];
			notebookClickSounds.Remove(previousNotebookSound);
		}
	}

	public void playSearchClickSound(string sound = "", ulong delay = 0)
	{
		int index = playSound(searchClickSounds, sound, delay);
		if (index != -1 && (searchClickSounds.Count > 1 || previousSearchSound))
		{
			if (previousSearchSound)
			{
				searchClickSounds.Add(previousSearchSound);
			}
			previousSearchSound = searchClickSounds[index];
			searchClickSounds.Remove(previousSearchSound);
		}
	}

	public void playTransitionSound(string sound = "", ulong delay = 0)
	{
		playSound(transitionSounds, sound, delay);
	}

	private int playSound(List<AudioSource> audioSources, string sound, ulong delay)
	{
		int soundIndex = -1;
		// Only an empty name plays at random and reports its index; a named sound returns -1, so
		// it leaves the rotation untouched.
		if (sound == String.Empty)
		{
			soundIndex = playRandomSound(audioSources, delay);
		}
		else 
		{
			playSpecificSound(audioSources, sound, delay);
		}
		return soundIndex;
	}

	private void playSpecificSound(List<AudioSource> audioSources, string sound, ulong delay)
	{
		for (int i = 0; i < audioSources.Count; ++i)
		{
			AudioSource aSource = audioSources[i];
			if (aSource.name == sound)
			{
				aSource.Play(delay);
				break;
			}
		}
	}

	private int playRandomSound(List<AudioSource> audioSources, ulong delay)
	{
		int value = UnityEngine.Random.Range(0, audioSources.Count);
		audioSources[value].Play(delay);

		return value;
	}
}
