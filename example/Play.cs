// Plays the Unity engine's part for one script and no more: loads it with its scene references,
// sends it its messages and runs its coroutines on a game clock of ten frames a second.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class Play {
	static MonoBehaviour script;
	static int frame;
	static List<(int due, IEnumerator routine)> routines = new List<(int, IEnumerator)>();

	public static T Load<T> () where T : MonoBehaviour, new() {
		script = new T();
		// Each public field whose type is an engine object, inherited ones too, gets a new
		// instance named after the field, so printed lines read as in "Sound plays".
		foreach (var field in typeof(T).GetFields())
			if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType)) {
				var value = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				value.name = field.Name;
				field.SetValue(script, value);
			}
		// Clock and queue reset before Start, so each Load begins at time 0.0.
		frame = 0;
		Time.time = 0;
		routines.Clear();
		Application.loadedLevel = 0;
		Application.isPlaying = true;
		Send("Start");
		return (T)script;
	}

	public static void Send (string message) {
		// A missing public method gives null and nothing runs; a returned IEnumerator starts as a
		// coroutine right away.
		if (script.GetType().GetMethod(message)?.Invoke(script, null) is IEnumerator routine)
			Resume(routine);
	}

	static void Resume (IEnumerator routine) {
		// Each yield must give a WaitForSeconds, or the cast throws; 0.5 seconds rounds to 5
		// frames after the current one.
		if (routine.MoveNext())
			routines.Add((frame + (int)Math.Round(((WaitForSeconds)routine.Current).seconds * 10), routine));
	}

	public static void Run (float seconds) {
		// The loop stops early on Quit or a level load; Run(0.3f) covers 3 frames.
		for (int end = frame + (int)Math.Round(seconds * 10); frame < end && Application.isPlaying && Application.loadedLevel == 0; ) {
			Time.time = ++frame / 10f;
			Send("Update");
			// FindAll copies, so removing inside the loop is fine; due routines resume after that
			// frame's Update.
			foreach (var due in routines.FindAll(waiting => waiting.due <= frame)) {
				routines.Remove(due);
				Resume(due.routine);
			}
		}
	}

	public static void Main (string[] args) {
		typeof(Play).GetMethod("Load").MakeGenericMethod(Type.GetType(args[0])).Invoke(null, null);
		for (int i = 1; i < args.Length; i++) {
			var trigger = args[i].Split('@');
			Run(float.Parse(trigger[1]) - Time.time);
			Send(trigger[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit");
		}
		Run(30);
	}
}
