/*
 * Drifts the images under this object leftwards at random speeds and respawns each one to the
 * right once it is its own width past the left edge, with a new height, speed and sprite.
 * startMovingImages activates and respawns all images. stopMovingImages makes Update slide the
 * still visible images out at slideOutSpeed instead of respawning them, and motion ends once all
 * are off to the left.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MapMovingImageController : MonoBehaviour
{
	public float minSpeed = 2f;
	public float maxSpeed = 10f;
	public float slideOutSpeed = 100f;
	public int minHeight = -290;
	public int maxHeight = 290;
	public int startX = 1920;
	public List<Sprite> sprites;

	//private stuff
	private Image[] images;
	private float[] speeds;
	private bool moving;
	private bool shouldStopMoving;

	private void Start()
	{
		// The root's own Image, if any, is left out so it never moves.
		images = this.GetComponentsInChildrenWithoutRoot<Image>();
		if (images.Length == 0) Debug.LogWarning("No images under MapMovingImageController -- this is gonna suck");
		speeds = new float[images.Length];
	}

	public void startMovingImages()
	{
		for (int i=0;i<images.Length;++i)
		{
			images[i].gameObject.SetActive(true);
			resetImage(i);
		}
		moving = true;
		shouldStopMoving = false;
	}

	public void stopMovingImages()
	{
		shouldStopMoving = true;
	}

	private void Update()
	{
		if (moving)
		{
			if (shouldStopMoving)
			{
				moving = false;
				for (int i = 0; i < images.Length; ++i)
				{
					if (images[i].rectTransform.anchoredPosition.x >
					    -images[i].rectTransform.rect.width)
					{
						images[i].rectTransform.anchoredPosition =
							new Vector2(images[i].rectTransform.anchoredPosition.x-(slideOutSpeed*Time.deltaTime),
							            images[i].rectTransform.anchoredPosition.y);
						moving = true;
					}
				}
				// moving stays true while any image is still short of the left edge, so the
				// slide-out goes on over later frames.
				if (!moving)
				{
					shouldStopMoving = false;
				}
			}
			else
			{
				for (int i = 0; i < images.Length; ++i)
				{
					images[i].rectTransform.anchoredPosition =
						new Vector2(images[i].rectTransform.anchoredPosition.x-(speeds[i]*Time.deltaTime),
						            images[i].rectTransform.anchoredPosition.y);
					if (images[i].rectTransform.anchoredPosition.x < -images[i].rectTransform.rect.width)
					{
						resetImage(i);
					}
				}
			}
		}
	}

	private void resetImage(int i)
	{
		int height = Random.Range(minHeight, maxHeight);
		if (sprites.Count > 0)
		{
			// The index is picked before the old sprite is appended, so it stays valid; the old
			// sprite returns to the list and the chosen one leaves it.
			int spriteIndex = Random.Range(0,sprites.Count-1);
			if (images[i].sprite != null)
			{
				sprites.Add(images[i].sprite);
			}
			images[i].sprite = sprites[spriteIndex];
			images[i].SetNativeSize();
			sprites.Remove(sprites[spriteIndex]);
		}
		else
		{
			Debug.LogWarning("Not enough sprites dawg!");
		}
		images[i].rectTransform.localPosition =
			new Vector2(startX+Random.Range(0,startX*3),height);
		speeds[i] = Random.Range(minSpeed,maxSpeed);
	}

	private T[] GetComponentsInChildrenWithoutRoot<T>() where T :Component
	{
		List<T> generic = new List<T>(GetComponentsInChildren<T>());
		for (int i = 0; i < generic.Count; i++)
		{
			if (generic[i].gameObject == this.gameObject)
			{
				generic.Remove(generic[i]);
				break;
			}
		}
		return generic.ToArray();
	}
}
