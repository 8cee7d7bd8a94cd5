// Stand-in for the iTween plug-in: each tween runs at once, in ten steps.
using System;
using System.Collections;
using UnityEngine;

public static class iTween {

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new();
		for(int i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void ValueTo(GameObject target, Hashtable args) {
		Step(Convert.ToSingle(args["from"]), Convert.ToSingle(args["to"]), value => ((GameObject)args["onupdatetarget"]).SendMessage((string)args["onupdate"], value));
	}

	public static void FadeTo(GameObject target, float alpha, float time) {
		Renderer renderer = (Renderer)target.GetComponent("Renderer");
		Step(renderer.alpha, alpha, value => renderer.alpha = value);
	}

	public static void AudioFrom(GameObject target, float volume, float pitch, float time) {
		AudioSource audio = (AudioSource)target.GetComponent("AudioSource");
		Step(volume, audio.volume, value => audio.volume = value);
		Step(pitch, audio.pitch, value => audio.pitch = value);
	}

	/// <summary>
	/// Sets ten evenly spaced values and then the end value at once, ignoring time; real iTween
	/// spreads them over frames.
	/// </summary>
	static void Step(float start, float end, Action<float> set) {
		for(int i = 0; i < 10; i++) {
			set(start + (end - start) * i / 10);
		}
		set(end);
	}
}
