// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component, Behaviour and MonoBehaviour,
// with the scene, activation, the messages that Unity sends by name, and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return base.Equals(o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		/// <summary>
		/// Destroying here takes effect at once, so the object reads as null and leaves the scene
		/// straight away, and no OnDestroy message is sent. Unity instead waits until after the
		/// current Update loop to destroy the object, and it then calls OnDestroy.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			Component c = obj as Component;
			if (go != null) go.DestroyObject();
			else if (c != null && !(c is Transform)) c.gameObject.DestroyComponent(c);
			else if (obj != null) obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			return Clone(original, null, Quaternion.identity);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Clone(original, position, rotation);
		}

		/// <summary>
		/// The copy is placed before its Awake runs, as in Unity.
		/// </summary>
		static Object Clone(Object original, Vector3? position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = go.Copy();
			copy.name = go.name + "(Clone)";
			if (position.HasValue)
			{
				copy.transform.position = position.Value;
				copy.transform.rotation = rotation;
			}
			if (copy.activeInHierarchy) copy.HierarchyActivated(true);
			return original is GameObject ? copy : (Object)copy.components[go.components.IndexOf((Component)original)];
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		bool active = true;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			components.Add(new Transform());
			components[0].gameObject = this;
			scene.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			if (was != activeInHierarchy) HierarchyActivated(!was);
		}

		public void SetActiveRecursively(bool value)
		{
			foreach (Transform child in transform.children.ToArray()) child.gameObject.SetActiveRecursively(value);
			SetActive(value);
		}

		/// <summary>
		/// Awake runs once, when the object is first active in the hierarchy; OnEnable and OnDisable follow
		/// each change of it, for the enabled behaviours.
		/// </summary>
		internal void HierarchyActivated(bool nowActive)
		{
			foreach (Component c in components.ToArray())
				if (c is Behaviour && !c.destroyed) Activated((Behaviour)c, nowActive);
			foreach (Transform child in transform.children.ToArray())
				if (child.gameObject.activeSelf) child.gameObject.HierarchyActivated(nowActive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) AddComponent(r.type);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour && activeInHierarchy) Activated((Behaviour)c, true);
			return c;
		}

		void Activated(Behaviour b, bool nowActive)
		{
			if (nowActive && !b.awoken) { b.awoken = true; Messages.Call(b, "Awake"); }
			if (b.enabled && !b.destroyed && activeInHierarchy == nowActive) Messages.Call(b, nowActive ? "OnEnable" : "OnDisable");
		}

		internal Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponentsInChildren<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component
		{
			return SelfAndDescendants().Where(g => includeInactive || g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<T>().Where(c => !c.destroyed)).ToArray();
		}

		internal IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return this;
			foreach (Transform child in transform.children.ToArray())
				foreach (GameObject g in child.gameObject.SelfAndDescendants()) yield return g;
		}

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && !c.destroyed) received |= Messages.Send((MonoBehaviour)c, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (GameObject g in SelfAndDescendants().Where(g => g.activeInHierarchy).ToArray())
				foreach (Component c in g.components.ToArray())
					if (c is MonoBehaviour && !c.destroyed) received |= Messages.Send((MonoBehaviour)c, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// Only a whole name is matched here. Unity also accepts a path with slashes, such as
		/// "parent/child".
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub. Unity throws instead.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return scene.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		internal void DestroyComponent(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b != null && b.enabled && activeInHierarchy && !b.destroyed) Messages.Call(b, "OnDisable");
			c.destroyed = true;
			components.Remove(c);
		}

		internal void DestroyObject()
		{
			if (destroyed) return;
			if (activeInHierarchy) HierarchyActivated(false);
			foreach (GameObject g in SelfAndDescendants().ToArray())
			{
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
				scene.Remove(g);
			}
			transform.SetParentRaw(null);
		}

		/// <summary>
		/// Copies this object, its children and their components; references inside the copy to the
		/// originals are pointed at their copies, as Unity does. The copy is left without its Awake.
		/// </summary>
		internal GameObject Copy()
		{
			var map = new Dictionary<Object, Object>();
			GameObject root = CopyTree(map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			return root;
		}

		GameObject CopyTree(Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, active = active };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.SetLocal(transform);
			foreach (Component c in components.Skip(1))
			{
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in transform.children)
			{
				GameObject childCopy = child.gameObject.CopyTree(map);
				childCopy.transform.SetParentRaw(copy.transform);
			}
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Scripts keep their serialized fields only; the engine's own components keep all.
					bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), false) || t.Assembly == typeof(Object).Assembly;
					// A public or marked field is copied by reference whatever its type, and only
					// arrays are cloned. Unity copies serializable nested classes and lists by
					// value, and leaves out fields whose types it cannot serialize, such as
					// dictionaries.
					if (serialized && !f.IsDefined(typeof(NonSerializedAttribute), false)) f.SetValue(to, Remap(f.GetValue(from), map));
				}
			if (to is Behaviour) ((Behaviour)to).CopyEnabled(from as Behaviour);
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			Array array = value as Array;
			if (!ReferenceEquals(o, null)) return map.TryGetValue(o, out Object copy) ? copy : o;
			if (array == null) return value;
			Array result = (Array)array.Clone();
			for (int i = 0; i < array.Length; i++) result.SetValue(Remap(array.GetValue(i), map), i);
			return result;
		}

	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public Renderer renderer { get { return owner.renderer; } }
		public Rigidbody rigidbody { get { return owner.rigidbody; } }
		public Animation animation { get { return owner.animation; } }
		public Collider collider { get { return owner.collider; } }
		public Camera camera { get { return owner.camera; } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return owner.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : Component { return owner.GetComponentsInChildren<T>(includeInactive); }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			owner.SendMessage(methodName, value, options);
		}

		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			owner.BroadcastMessage(methodName, value, options);
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (!destroyed && awoken && gameObject.activeInHierarchy) Messages.Call(this, value ? "OnEnable" : "OnDisable");
			}
		}

		internal void CopyEnabled(Behaviour from) { if (from != null) isEnabled = from.isEnabled; }
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}
	}

	/// <summary>
	/// Finds and calls the methods that the engine and SendMessage name, public or not, in a script or its bases.
	/// </summary>
	static class Messages
	{
		static readonly Dictionary<Tuple<Type, string>, MethodInfo[]> cache = new Dictionary<Tuple<Type, string>, MethodInfo[]>();

		static MethodInfo[] Find(Type type, string name)
		{
			var key = Tuple.Create(type, name);
			MethodInfo[] found;
			if (!cache.TryGetValue(key, out found))
			{
				var list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !list.Any(o => o.GetBaseDefinition() == m.GetBaseDefinition())));
				cache[key] = found = list.ToArray();
			}
			return found;
		}

		internal static void Call(Behaviour b, string name)
		{
			if (b is MonoBehaviour) Send((MonoBehaviour)b, name, null, false);
		}

		internal static bool Send(MonoBehaviour target, string name, object value, bool withValue = true)
		{
			MethodInfo[] methods = Find(target.GetType(), name);
			MethodInfo method = methods.FirstOrDefault(m => m.GetParameters().Length == 1 && withValue
					&& (value == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(value)))
				?? methods.FirstOrDefault(m => m.GetParameters().Length == 0);
			if (method == null) return false;
			object result = null;
			try { result = method.Invoke(target, method.GetParameters().Length == 1 ? new[] { value } : null); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			// A receiver that returns IEnumerator runs as a coroutine, as Unity does.
			if (result is IEnumerator) target.StartCoroutine((IEnumerator)result);
			return true;
		}
	}
}
