/*
 * Plays the same staggered hop as the seven-object variant, but on five objects. OnEnable queues
 * Moji0start through Moji4start 0.1 s apart. Each start method raises its object 0.3 units with a
 * bounce ease and queues its End method to lower it by the same amount.
 */
using UnityEngine;

public class SummonResultNewController : MonoBehaviour {
	/// <summary>
	/// Must hold at least five objects; index 4 is first read 0.7 s after enabling.
	/// </summary>
	public GameObject[] summonresultnew;
	// Use this for initialization
	void OnEnable () {
		Invoke ("Moji0start", 0.3f);
		Invoke ("Moji1start", 0.4f);
		Invoke ("Moji2start", 0.5f);
		Invoke ("Moji3start", 0.6f);
		// The last start fires at 0.7 s, its fall is queued for 1.0 s, and that object settles at
		// 1.3 s.
		Invoke ("Moji4start", 0.7f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Moji0start(){
		iTween.MoveBy(summonresultnew[0], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		// The 0.3 s delay matches the rise's 0.3 s duration, so the fall begins as the rise ends
		// and the object returns to where it started.
		Invoke ("Moji0End", 0.3f);
	}
	
	void Moji0End(){
		iTween.MoveBy(summonresultnew[0], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	void Moji1start(){
		iTween.MoveBy(summonresultnew[1], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji1End", 0.3f);
	}
	
	void Moji1End(){
		iTween.MoveBy(summonresultnew[1], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	void Moji2start(){
		iTween.MoveBy(summonresultnew[2], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji2End", 0.3f);
	}
	
	void Moji2End(){
		iTween.MoveBy(summonresultnew[2], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	void Moji3start(){
		iTween.MoveBy(summonresultnew[3], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji3End", 0.3f);
	}
	
	void Moji3End(){
		iTween.MoveBy(summonresultnew[3], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	void Moji4start(){
		iTween.MoveBy(summonresultnew[4], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji4End", 0.3f);
	}
	
	void Moji4End(){
		iTween.MoveBy(summonresultnew[4], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

}
