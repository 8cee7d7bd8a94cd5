// Plays Unity's part: builds the scene and walks the player into the pickups named.
using System;
using UnityEngine;

static class Scene {

	static void Main(string[] pickups) {
		Make("Sky", null, "SkyObject");
		// Stars becomes a child of NightSky and starts inactive, so the stars column prints False
		// until some script reactivates it.
		Make("Stars", Make("NightSky", null, "Renderer"), "Renderer").gameObject.SetActive(false);
		for(int i = 1; i <= 3; i++) {
			// Pickup1 to Pickup3 each get an AudioSource and two children, Light and Touch, which
			// the loop later looks up by name.
			Transform pickup = Make("Pickup" + i, null, "AudioSource");
			Make("Light", pickup, "Light");
			Make("Touch", pickup, "TouchObject");
		}
		Renderer nightSky = (Renderer)GameObject.Find("NightSky").GetComponent("Renderer");
		foreach(string name in pickups) {
			// A name with no active matching object makes Find return null, and this line then
			// throws.
			Transform pickup = GameObject.Find(name).transform;
			pickup.Find("Touch").gameObject.SendMessage("OnTriggerEnter", new Collider());
			Console.WriteLine($"{name}: light {pickup.Find("Light").light.intensity}, tally {TouchObject.tally}, night {nightSky.alpha}, stars {GameObject.Find("Stars") != null}");
		}
	}

	static Transform Make(string name, Transform parent, string component) {
		GameObject made = new(name);
		made.transform.parent = parent;
		made.AddComponent(component);
		return made.transform;
	}
}
