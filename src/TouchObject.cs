using UnityEngine;

public class TouchObject : MonoBehaviour {

	private bool touched = false;
	/// <summary>
	/// Static, so the count is shared by every touchable object and persists for the whole run.
	/// </summary>
	public static int tally = 0;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider player) {
		// Each object counts toward the tally at most once, even if entered repeatedly.
		if(touched) { return; }

		// Play sound
		Transform parent = transform.parent;
		parent.audio.Play();

		// Fade Music
		iTween.AudioFrom(parent.gameObject, 
			0f, 
			parent.audio.pitch, 
			1f);

		// Light sweep
		iTween.ValueTo(
			parent.Find("Light").gameObject, 
			iTween.Hash("from", 0, 
			            "to", 2,
			            "time", 1,
			            "onupdate", "ChangeLightIntensity",
			            "onupdatetarget", gameObject));

		touched = true;
		tally++;

		// Equality, not greater-or-equal, so the sky animates only on the third distinct touch.
		if(tally == 3) {
			// Activate Sky
			SkyObject skyScript = (SkyObject)GameObject.Find("Sky").GetComponent("SkyObject");
			skyScript.Animate();
		}
	}

	// Callback from iTween Light
	private void ChangeLightIntensity(float value) {
		Transform parent = transform.parent;
		// Receives values from 0 up to 2 over one second, driven by the iTween sweep.
		parent.Find("Light").light.intensity = value;
	}
}
