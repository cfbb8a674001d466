/*
 * Runs an endless coroutine that plays one iTween animation chosen by animeType, waits three
 * seconds, then repeats.
 */
using UnityEngine;
using System.Collections;

public class NekoScript : MonoBehaviour {
	
	public enum AnimeType
	{
		Rotate,
		Flip,
		Jump,
	}

	/// <summary>
	/// Read on every loop pass, so changing it at runtime changes the next animation.
	/// </summary>
	public AnimeType animeType;

	// Use this for initialization
	void Start () {
		StartCoroutine(Animate());
	}

	IEnumerator Animate(){
		for (;;) {
				switch (animeType) {
				case AnimeType.Rotate :
				iTween.RotateBy(gameObject, iTween.Hash("x", 0f, "y", 0f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "space", Space.Self));
					break;
				case AnimeType.Flip :
					// Flip alternates facing: an x scale of exactly 1 tweens to -1 over two
					// seconds, and any other value tweens back to 1.
					if(gameObject.transform.localScale.x == 1){
						iTween.ScaleTo (gameObject, iTween.Hash ("x", -1f, "y", 1f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true)); 
					}else{
						iTween.ScaleTo (gameObject, iTween.Hash ("x", 1f, "y", 1f, "z", 1f, "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true)); 
					}
					break;
				case AnimeType.Jump :
				iTween.MoveBy(gameObject, iTween.Hash("x", 0f, "y", 1.5f, "z", 0f, "time", 0.6f, "easetype", iTween.EaseType.easeOutQuad, "space", Space.Self));
				// Waits for the 0.6-second rise before starting the matching fall. The fall then
				// plays during the three-second pause, so one jump cycle lasts 3.6 seconds.
				yield return new WaitForSeconds(0.6f);
				iTween.MoveBy(gameObject, iTween.Hash("x", 0f, "y", -1.5f, "z", 0f, "time", 0.6f, "easetype", iTween.EaseType.easeInQuad, "space", Space.Self));
					break;
				default :
					break;
				}
				yield return	new WaitForSeconds(3);
		}
	}

	void Update()
	{

	}
}
