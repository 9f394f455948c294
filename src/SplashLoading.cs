/*
 * Waits Delay seconds after Start in a coroutine, then loads the scene named by SceneToLoad.
 */
using UnityEngine;
using System.Collections;

public class SplashLoading : MonoBehaviour
{
	public float Delay;
	public GUIStyle Style;
	public Rect Rect;
	public string SceneToLoad;

    // Use this for initialization
	void Start () {
		StartCoroutine(Loading());
	}

	void OnGUI() {
	}
	
	IEnumerator Loading()
	{
		// The wait runs in scaled game time.
		yield return new WaitForSeconds(Delay);
		Application.LoadLevel(SceneToLoad);
	}
}
