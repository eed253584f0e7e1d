// Stand-in for the host's part of the Unity engine: scenes built by name, the frame loop that calls
// the scripts' Start, Update and OnGUI by name, coroutines on simulated time, and work put off to the
// next frame. Not part of Unity's API: the example and the other stand-ins call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene;
		public static bool quit;
		public static List<GameObject> objects = new List<GameObject>();
		internal static string nextScene;
		static List<Action> later = new List<Action>();
		static List<Routine> routines = new List<Routine>();
		static int frame;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public float resumeAt;
			public int frame;
		}

		/// <summary>
		/// The objects of the scene go, and the scene built under that name comes.
		/// </summary>
		public static void Load(string name){
			foreach (GameObject o in objects) {
				o.destroyed = true;
			}
			objects.Clear();
			routines.Clear();
			later.Clear();
			nextScene = null;
			scene = name;
			scenes[name]();
		}

		/// <summary>
		/// Runs the action at the start of the next frame.
		/// </summary>
		public static void Later(Action action){
			later.Add(action);
		}

		/// <summary>
		/// One frame: Start for scripts not started yet, Update, the coroutines that are due, OnGUI,
		/// then a level load that was asked for.
		/// </summary>
		public static void Frame(){
			frame++;
			Time.time += Time.deltaTime;
			List<Action> due = later;
			later = new List<Action>();
			foreach (Action action in due) {
				Try(action);
			}
			List<MonoBehaviour> scripts = Scripts();
			foreach (MonoBehaviour script in scripts) {
				if (!script.started) {
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts) {
				Call(script, "Update");
			}
			foreach (Routine routine in routines.ToArray()) {
				if (!routine.owner.gameObject.activeInHierarchy) {
					routines.Remove(routine);
				} else if (routine.frame < frame && Time.time >= routine.resumeAt - 0.0001f && !Step(routine)) {
					routines.Remove(routine);
				}
			}
			GUI.labels.Clear();
			foreach (MonoBehaviour script in Scripts()) {
				Call(script, "OnGUI");
			}
			if (nextScene != null) {
				Load(nextScene);
			}
		}

		/// <summary>
		/// An exception ends the call and is written to standard error; the game goes on.
		/// </summary>
		public static void Try(Action action){
			try {
				action();
			} catch (Exception e) {
				Console.Error.WriteLine(e);
			}
		}

		internal static void Call(Component component, string method, params object[] args){
			if (!component.gameObject.activeInHierarchy) return;
			MethodInfo m = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters().Length != args.Length) return;
			try {
				m.Invoke(component, args);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine(e.InnerException);
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps){
			Routine routine = new Routine { owner = owner, steps = steps };
			if (Step(routine)) {
				routines.Add(routine);
			}
		}

		static bool Step(Routine routine){
			bool more = false;
			Try(delegate() { more = routine.steps.MoveNext(); });
			if (!more) return false;
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = Time.time + (wait != null ? wait.seconds : 0f);
			routine.frame = frame;
			return true;
		}

		static List<MonoBehaviour> Scripts(){
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in objects) {
				if (!o.activeInHierarchy) continue;
				foreach (Component c in o.components) {
					if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
				}
			}
			return scripts;
		}
	}
}
