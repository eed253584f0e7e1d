// Stand-in for the Unity engine (UnityEngine): objects, parents, components and the calls that the
// scripts make on them. No renderer, physics or audio; Engine.cs holds the host's part.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		// As in the engine, an object reads as false once it is gone.
		public static implicit operator bool(Object o){
			return !ReferenceEquals(o, null) && !o.destroyed;
		}
	}

	public class GameObject : Object {
		public GameObject parent;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();

		public GameObject(string name, GameObject parent = null){
			this.name = name;
			this.parent = parent;
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && !destroyed && (parent == null || parent.activeInHierarchy); }
		}

		public void SetActive(bool value){
			activeSelf = value;
		}

		/// <summary>
		/// Only an object that is active, its parents included, is found.
		/// </summary>
		public static GameObject Find(string name){
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return GetComponent(typeof(T)) as T;
		}

		public Component GetComponent(Type type){
			return components.Find(type.IsInstanceOfType);
		}

		/// <summary>
		/// Calls the method of that name, private ones included, on every component that has it.
		/// </summary>
		public void SendMessage(string methodName, object value = null){
			foreach (Component c in components.ToArray()) {
				Engine.Call(c, methodName, value == null ? new object[0] : new object[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine(IEnumerator routine){
			Engine.StartCoroutine(this, routine);
		}
	}

	public class Transform {
		Vector3 angles;

		// Read back in 0..360, as the engine gives it.
		public Vector3 eulerAngles {
			get { return new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z)); }
			set { angles = value; }
		}

		static float Wrap(float angle){
			angle %= 360f;
			return angle < 0 ? angle + 360f : angle;
		}
	}

	public class Collider2D : Component {
	}

	public class Animator : Component {
		public string trigger;

		public void SetTrigger(string name){
			trigger = name;
		}
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play(){
			isPlaying = true;
		}

		public void Stop(){
			isPlaying = false;
		}
	}

	public class AudioClip : Object {
	}

	public class Sprite : Object {
	}
}

namespace UnityEngine.UI {

	public class Graphic : Component {
		public Color color = Color.white;
	}

	public class Text : Graphic {
		public string text = string.Empty;
	}

	public class Image : Graphic {
		public Sprite sprite;
	}
}
