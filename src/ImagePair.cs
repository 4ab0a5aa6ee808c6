/*
 * Holds a background and a foreground UI Image as one serializable field.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityTwine;

[Serializable]
public class ImagePair
{
	public Image background;
	public Image foreground;
}
