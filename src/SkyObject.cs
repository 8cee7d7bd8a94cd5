using UnityEngine;

public class SkyObject : MonoBehaviour {

	public AudioClip thunder;
	public AudioClip octave;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	// Animate Sky Object
	public void Animate() {
		// Each call adds two new AudioSource components, so Animate is meant to run once;
		// TouchObject calls it only when the tally reaches exactly three.
		AudioSource thunderSound = gameObject.AddComponent("AudioSource") as AudioSource;
		AudioSource octaveSound = gameObject.AddComponent("AudioSource") as AudioSource;
		thunderSound.clip = thunder;
		thunderSound.pitch = 0.5f;
		thunderSound.loop = false;
		// Play(ulong) takes a delay in output samples, so both sounds start after the same delay.
		thunderSound.Play(66150);
		
		octaveSound.clip = octave;
		octaveSound.loop = true;
		octaveSound.Play(66150);


		GameObject nightSky = GameObject.Find("NightSky");
		// Fade in NightSky
		iTween.FadeTo(nightSky, 1.0f, 4.0f);
		// Appear Stars
		Transform stars = nightSky.transform.Find("Stars");
		// The Stars child must exist under NightSky, or this throws.
		stars.gameObject.SetActive(true);
	}
}
