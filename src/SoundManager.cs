/*
 * Holds a sound switch and click source; Awake publishes the latest instance.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;
	public bool On = true;
	public AudioSource Click;

	void Awake()
	{
		Instance = this;
	}

	public void PlayClick()
	{
		if (On) Click.Play();
	}
}
