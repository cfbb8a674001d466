/*
 * Plays a staggered hop on seven objects each time this component is enabled. OnEnable schedules
 * one start method per object, 0.1 s apart, and each start method lifts its object and schedules
 * its own end method to drop it back. The whole chain runs through Invoke by method name, so the
 * strings must match the method names exactly.
 */
using UnityEngine;

public class SummonResultController : MonoBehaviour {
	/// <summary>
	/// Needs at least seven entries; a shorter array throws IndexOutOfRangeException inside
	/// whichever scheduled method first reads past its end.
	/// </summary>
	public GameObject[] summonresult;

	// Use this for initialization
	void OnEnable () {
		// Object i starts at 0.3 + 0.1·i seconds, so index 0 starts at 0.3 s and index 6 at 0.9 s.
		// With a 0.3 s rise and a 0.3 s fall, the last object settles at 1.5 s.
		Invoke ("Moji0start", 0.3f);
		Invoke ("Moji1start", 0.4f);
		Invoke ("Moji2start", 0.5f);
		Invoke ("Moji3start", 0.6f);
		Invoke ("Moji4start", 0.7f);
		Invoke ("Moji5start", 0.8f);
		Invoke ("Moji6start", 0.9f);
	}

	// Update is called once per frame
	void Update () {
	
	}

	void Moji0start(){
		// MoveBy is relative, so this rise of 0.3 on y is undone by the matching -0.3 in Moji0End.
		// Each later start/end pair repeats this with its own index.
		iTween.MoveBy(summonresult[0], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji0End", 0.3f);
	}

	void Moji0End(){
		iTween.MoveBy(summonresult[0], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji1start(){
		iTween.MoveBy(summonresult[1], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji1End", 0.3f);
	}

	void Moji1End(){
		iTween.MoveBy(summonresult[1], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji2start(){
		iTween.MoveBy(summonresult[2], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji2End", 0.3f);
	}

	void Moji2End(){
		iTween.MoveBy(summonresult[2], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji3start(){
		iTween.MoveBy(summonresult[3], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji3End", 0.3f);
	}

	void Moji3End(){
		iTween.MoveBy(summonresult[3], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji4start(){
		iTween.MoveBy(summonresult[4], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji4End", 0.3f);
	}

	void Moji4End(){
		iTween.MoveBy(summonresult[4], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji5start(){
		iTween.MoveBy(summonresult[5], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji5End", 0.3f);
	}

	void Moji5End(){
		iTween.MoveBy(summonresult[5], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	void Moji6start(){
		iTween.MoveBy(summonresult[6], iTween.Hash("x", 0f, "y", 0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
		Invoke ("Moji6End", 0.3f);
	}

	void Moji6End(){
		iTween.MoveBy(summonresult[6], iTween.Hash("x", 0f, "y", -0.3f, "z", 0f, "time", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

}
