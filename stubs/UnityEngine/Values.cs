// Stand-in for the Unity engine (UnityEngine): values, simulated time, saved settings and the
// engine's static calls that the scripts use.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height){
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f){
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1f, 1f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f); } }
		public static Color green { get { return new Color(0f, 1f, 0f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f); } }

		/// <summary>
		/// All four components must match exactly, whereas Unity's Color equality lets a very small
		/// difference pass.
		/// </summary>
		public static bool operator ==(Color x, Color y){
			return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
		}

		public static bool operator !=(Color x, Color y){
			return !(x == y);
		}

		public override bool Equals(object other){
			return other is Color && this == (Color)other;
		}

		public override int GetHashCode(){
			return HashCode.Combine(r, g, b, a);
		}
	}

	public struct Keyframe {
		public float time, value;

		public Keyframe(float time, float value){
			this.time = time;
			this.value = value;
		}
	}

	/// <summary>
	/// Evaluates linearly between its keyframes.
	/// </summary>
	public class AnimationCurve {
		Keyframe[] keys;

		public AnimationCurve(params Keyframe[] keys){
			this.keys = keys;
		}

		public float Evaluate(float time){
			if (time <= keys[0].time) return keys[0].value;
			for (int i = 1; i < keys.Length; i++) {
				if (time <= keys[i].time) {
					Keyframe a = keys[i - 1], b = keys[i];
					return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
				}
			}
			return keys[keys.Length - 1].value;
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds){
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Simulated time: each frame adds a fixed step.
	/// </summary>
	public static class Time {
		/// <summary>
		/// Fixed at 0.02 seconds on every frame, whereas Unity's value changes with each frame's
		/// real length.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get; internal set; }
	}

	public static class Mathf {
		public static int RoundToInt(float f){
			return (int)Math.Round(f);
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max){
			return random.Next(min, max);
		}

		public static void InitState(int seed){
			random = new System.Random(seed);
		}
	}

	public static class Debug {
		public static void Log(object message){
			Console.Error.WriteLine(message);
		}
	}

	/// <summary>
	/// Keeps the labels drawn in the last frame.
	/// </summary>
	public static class GUI {
		public static List<string> labels = new List<string>();

		/// <summary>
		/// The position is ignored and an empty text is dropped; Unity draws the label inside that
		/// rectangle.
		/// </summary>
		public static void Label(Rect position, string text){
			if (!string.IsNullOrEmpty(text)) labels.Add(text);
		}
	}

	public enum RuntimePlatform {
		Android
	}

	/// <summary>
	/// The game is built for Android. There is no browser or store here, so OpenURL writes the
	/// address to standard output.
	/// </summary>
	public static class Application {
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		public static void LoadLevel(string name){
			Engine.nextScene = name;
		}

		public static void OpenURL(string url){
			Console.WriteLine("open " + url);
		}

		public static void Quit(){
			Engine.quit = true;
		}
	}

	/// <summary>
	/// Saved settings, kept in a file (WORDWHEEL_PREFS, else .wordwheel/playerprefs in the home
	/// folder) that is written whenever a value changes. A missing key reads 0 or "".
	/// </summary>
	public static class PlayerPrefs {
		static string path;
		static Dictionary<string, string> values = new Dictionary<string, string>();

		static PlayerPrefs(){
			path = Environment.GetEnvironmentVariable("WORDWHEEL_PREFS")
				?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".wordwheel", "playerprefs");
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path)) {
				string[] pair = line.Split('\t', 2);
				if (pair.Length == 2) values[pair[0]] = pair[1];
			}
		}

		public static int GetInt(string key){
			string value;
			return values.TryGetValue("int " + key, out value) ? int.Parse(value) : 0;
		}

		public static void SetInt(string key, int value){
			Set("int " + key, value.ToString());
		}

		public static string GetString(string key){
			string value;
			return values.TryGetValue("string " + key, out value) ? value : string.Empty;
		}

		public static void SetString(string key, string value){
			Set("string " + key, value);
		}

		public static void DeleteAll(){
			values.Clear();
			Save();
		}

		static void Set(string key, string value){
			string old;
			if (values.TryGetValue(key, out old) && old == value) return;
			values[key] = value;
			Save();
		}

		static void Save(){
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in values) {
				lines.Add(pair.Key + "\t" + pair.Value);
			}
			File.WriteAllLines(path, lines);
		}
	}
}
