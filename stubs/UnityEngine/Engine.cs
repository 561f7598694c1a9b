// Stand-in for the Unity engine (UnityEngine.dll): the object model, the script lifecycle and the frame loop.
// Only the members the project's scripts use, with plain behaviour. The host drives it:
//   PlayerLoop.RunFrame()            one frame, Time advanced by the real time since the last frame;
//   PlayerLoop.RunFrame(deltaTime)   one frame with a given step.
// A frame runs Start (once, before the first Update) and Update of every live behaviour on an active object, then
// the due Invoke calls and coroutine steps, then the Destroy calls that are due (Unity defers Destroy to the end of
// the frame). Messages (Awake, Start, Update, OnDestroy, Invoke, SendMessage...) are found by name whatever their
// access; an exception thrown by one is logged through Debug.LogError and the frame goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool mDestroyed;

		// Read and set on game objects and assets only.
		public string name { get; set; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if ((object)obj != null) PlayerLoop.ScheduleDestroy(obj, Time.time + t);
		}

		public static void DestroyObject(Object obj) { Destroy(obj); }

		// No scene is ever unloaded by this stand-in (SceneManager.LoadScene only records the name), so every object
		// already survives a scene load.
		public static void DontDestroyOnLoad(Object target) { }

		// A new GameObject carrying copies of the original object's components (the original's children are not
		// copied). As Unity does, a copy is made with the component's constructor and then gets the values of its
		// serialized fields (public or [SerializeField]); Awake runs on the copies once all are attached.
		public static T Instantiate<T>(T original) where T : Object
		{
			var comp = original as Component;
			var go = comp != null ? comp.gameObject : (GameObject)(Object)original;
			var copy = go.CloneObject();
			return comp != null ? (T)(Object)copy.mComponents[go.mComponents.IndexOf(comp)] : (T)(Object)copy;
		}

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object x, Object y)
		{
			if ((object)x == null) return (object)y == null || y.mDestroyed;
			if ((object)y == null) return x.mDestroyed;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }
	}


	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return mGameObject; } }

		public Transform transform { get { return mGameObject.transform; } }

		public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }

		public void SendMessageUpwards(string methodName, object value) { mGameObject.SendMessageUpwards(methodName, value); }

		public void BroadcastMessage(string methodName) { mGameObject.BroadcastMessage(methodName, false, null); }

		public void BroadcastMessage(string methodName, object parameter) { mGameObject.BroadcastMessage(methodName, true, parameter); }
	}


	public class Behaviour : Component
	{
		[field: SerializeField]
		public bool enabled { get; set; } = true;
	}


	public class MonoBehaviour : Behaviour
	{
		internal bool mAwoken;
		internal bool mStarted;
		internal readonly List<CoroutineRun> mRoutines = new List<CoroutineRun>();
		internal readonly List<KeyValuePair<float, string>> mInvokes = new List<KeyValuePair<float, string>>();

		// Runs the routine up to its first yield now, then one step per frame (see PlayerLoop).
		public void StartCoroutine(IEnumerator routine)
		{
			var run = new CoroutineRun(routine);
			if (run.Step()) mRoutines.Add(run);
		}

		public void Invoke(string methodName, float time)
		{
			mInvokes.Add(new KeyValuePair<float, string>(Time.time + time, methodName));
		}
	}


	public sealed class GameObject : Object
	{
		// Live objects; also the lock for lists that another thread may change (an object made off the frame thread).
		internal static readonly List<GameObject> sLive = new List<GameObject>();
		internal readonly List<Component> mComponents = new List<Component>();
		private bool mActiveSelf = true;

		// As in Unity, typeof(RectTransform) among the types gives the object a RectTransform instead of a Transform.
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Attach(Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform());
			lock (sLive) sLive.Add(this);
			foreach (var t in components) {
				if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
			}
		}

		public Transform transform { get { return (Transform)mComponents[0]; } }

		public int layer { get; set; }

		public bool activeSelf { get { return mActiveSelf; } }

		internal bool activeInHierarchy {
			get { return mActiveSelf && !mDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		// Activating runs Awake of the behaviours (here and below) that wake for the first time.
		public void SetActive(bool value)
		{
			mActiveSelf = value;
			if (activeInHierarchy) AwakeTree();
		}

		public T GetComponent<T>()
		{
			foreach (object c in Components()) {
				if (c is T) return (T)c;
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (!Components().Any(req.m_Type0.IsInstanceOfType)) AddComponent(req.m_Type0);
			}
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (activeInHierarchy) PlayerLoop.Awake(c as MonoBehaviour);
			return c;
		}

		public T[] GetComponentsInChildren<T>()
		{
			var list = new List<T>();
			CollectInChildren(list);
			return list.ToArray();
		}

		public static GameObject Find(string name)
		{
			lock (sLive) return sLive.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public void SendMessage(string methodName, object value)
		{
			if (!Send(methodName, true, value)) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName, object value)
		{
			bool received = false;
			for (var t = transform; t != null; t = t.parent) received |= t.gameObject.Send(methodName, true, value);
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		internal void BroadcastMessage(string methodName, bool hasArg, object value)
		{
			if (!Broadcast(methodName, hasArg, value)) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		//---------------------------------------------------------------------------------------------------------
		internal Component[] Components() { lock (sLive) return mComponents.ToArray(); }

		private void Attach(Component c)
		{
			c.mGameObject = this;
			lock (sLive) mComponents.Add(c);
		}

		internal void AwakeTree()
		{
			foreach (var c in Components()) PlayerLoop.Awake(c as MonoBehaviour);
			var t = transform;
			for (int i = 0; i < t.childCount; i++) {
				if (t.GetChild(i).gameObject.activeSelf) t.GetChild(i).gameObject.AwakeTree();
			}
		}

		private void CollectInChildren<T>(List<T> list)
		{
			if (!activeInHierarchy) return;
			foreach (object c in Components()) {
				if (c is T) list.Add((T)c);
			}
			for (int i = 0; i < transform.childCount; i++) transform.GetChild(i).gameObject.CollectInChildren(list);
		}

		private bool Send(string methodName, bool hasArg, object value)
		{
			bool received = false;
			foreach (var c in Components()) {
				if (c is Behaviour) received |= PlayerLoop.CallByName(c, methodName, hasArg, value);
			}
			return received;
		}

		private bool Broadcast(string methodName, bool hasArg, object value)
		{
			bool received = Send(methodName, hasArg, value);
			for (int i = 0; i < transform.childCount; i++) received |= transform.GetChild(i).gameObject.Broadcast(methodName, hasArg, value);
			return received;
		}

		internal GameObject CloneObject()
		{
			var copy = new GameObject(name + "(Clone)", transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
			copy.mActiveSelf = mActiveSelf;
			copy.layer = layer;
			transform.CopyLocalTo(copy.transform);
			foreach (var c in Components()) {
				if (c is Transform) continue;
				var cc = (Component)Activator.CreateInstance(c.GetType(), true);
				for (var t = c.GetType(); t != typeof(Component); t = t.BaseType) {
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsDefined(typeof(NonSerializedAttribute), false)) f.SetValue(cc, f.GetValue(c));
					}
				}
				copy.Attach(cc);
			}
			if (copy.activeInHierarchy) copy.AwakeTree();
			return copy;
		}

		internal void DestroyNow()
		{
			if (mDestroyed) return;
			var t = transform;
			while (t.childCount > 0) t.GetChild(t.childCount - 1).gameObject.DestroyNow();
			foreach (var c in Components()) {
				if (!(c is Transform)) PlayerLoop.DestroyComponentNow(c);
			}
			mDestroyed = true;
			t.mDestroyed = true;
			t.SetParent(null, false);
			lock (sLive) sLive.Remove(this);
		}

		internal void Detach(Component c) { lock (sLive) mComponents.Remove(c); }
	}


	// Plain hierarchy: world position is the sum of the local positions up the parents (no rotation or scale is
	// applied; nothing renders here).
	public class Transform : Component
	{
		private Transform mParent;
		private readonly List<Transform> mChildren = new List<Transform>();

		public Transform parent { get { return mParent; } }

		public int childCount { get { return mChildren.Count; } }

		public Transform GetChild(int index) { return mChildren[index]; }

		// Unity 5 API: a direct child by name.
		public Transform FindChild(string name) { return mChildren.FirstOrDefault(c => c.gameObject.name == name); }

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			var world = position;
			if (mParent != null) mParent.mChildren.Remove(this);
			mParent = parent;
			if (parent != null) parent.mChildren.Add(this);
			if (worldPositionStays) position = world;
			if (gameObject.activeInHierarchy) gameObject.AwakeTree();
		}

		public void SetAsFirstSibling()
		{
			if (mParent == null) return;
			mParent.mChildren.Remove(this);
			mParent.mChildren.Insert(0, this);
		}

		public void SetAsLastSibling()
		{
			if (mParent == null) return;
			mParent.mChildren.Remove(this);
			mParent.mChildren.Add(this);
		}

		public Vector3 localPosition { get; set; }

		public Vector3 position {
			get { return mParent == null ? localPosition : mParent.position + localPosition; }
			set { localPosition = mParent == null ? value : value - mParent.position; }
		}

		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		// Not composed with the parents' rotation.
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

		internal virtual void CopyLocalTo(Transform other)
		{
			other.localPosition = localPosition;
			other.localScale = localScale;
			other.localRotation = localRotation;
		}
	}


	// Anchors and pivot are taken as centred, so anchoredPosition is the x and y of localPosition.
	public sealed class RectTransform : Transform
	{
		public Vector2 anchoredPosition {
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		public Vector2 sizeDelta { get; set; }

		internal override void CopyLocalTo(Transform other)
		{
			base.CopyLocalTo(other);
			((RectTransform)other).sizeDelta = sizeDelta;
		}
	}


	//=================================================================================================================
	// Coroutines
	public sealed class WaitForSeconds
	{
		internal readonly float mSeconds;

		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}

	// One running coroutine: a stack of IEnumerators (a yielded IEnumerator runs as a nested routine) and what the
	// top one waits for (a time, or a WWW until it is done; null waits one frame).
	internal sealed class CoroutineRun
	{
		private readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
		private float mWaitUntil;
		private WWW mWww;

		internal CoroutineRun(IEnumerator routine) { mStack.Push(routine); }

		// Returns false once the routine has ended.
		internal bool Step()
		{
			if (mWww != null && !mWww.isDone || Time.time < mWaitUntil) return true;
			mWww = null;
			while (mStack.Count > 0) {
				var top = mStack.Peek();
				if (!top.MoveNext()) {
					mStack.Pop();
					continue;
				}
				var cur = top.Current;
				if (cur is IEnumerator) {
					mStack.Push((IEnumerator)cur);
					continue;
				}
				if (cur is WaitForSeconds) mWaitUntil = Time.time + ((WaitForSeconds)cur).mSeconds;
				mWww = cur as WWW;
				return true;
			}
			return false;
		}
	}


	//=================================================================================================================
	// The frame loop the host calls once per frame.
	public static class PlayerLoop
	{
		private static readonly Stopwatch sClock = new Stopwatch();
		private static readonly List<KeyValuePair<float, Object>> sDestroys = new List<KeyValuePair<float, Object>>();

		private static double sLastFrame;

		public static void RunFrame()
		{
			sClock.Start();
			double now = sClock.Elapsed.TotalSeconds;
			float deltaTime = (float)(now - sLastFrame);
			sLastFrame = now;
			RunFrame(deltaTime);
		}

		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;

			MonoBehaviour[] all;
			lock (GameObject.sLive) all = GameObject.sLive.SelectMany(g => g.mComponents.OfType<MonoBehaviour>()).ToArray();
			foreach (var b in all) {
				if (!b.mStarted && IsRunning(b)) {
					b.mStarted = true;
					CallByName(b, "Start", false, null);
				}
			}
			foreach (var b in all) {
				if (b.mStarted && IsRunning(b)) CallByName(b, "Update", false, null);
			}
			foreach (var b in all) {
				foreach (var inv in b.mInvokes.ToArray()) {
					if (b.mDestroyed || inv.Key > Time.time) continue;
					b.mInvokes.Remove(inv);
					if (!CallByName(b, inv.Value, false, null)) {
						Debug.LogError("Trying to Invoke method: " + b.GetType().Name + "." + inv.Value + " couldn't be called.");
					}
				}
			}
			foreach (var b in all) {
				if (!IsRunning(b)) {
					b.mRoutines.Clear();
					continue;
				}
				foreach (var run in b.mRoutines.ToArray()) {
					bool running;
					try {
						running = run.Step();
					} catch (Exception e) {
						Debug.LogError(e.ToString());
						running = false;
					}
					if (!running) b.mRoutines.Remove(run);
				}
			}
			KeyValuePair<float, Object>[] due;
			lock (sDestroys) {
				due = sDestroys.Where(d => d.Key <= Time.time).ToArray();
				sDestroys.RemoveAll(d => d.Key <= Time.time);
			}
			foreach (var d in due) {
				if (d.Value is GameObject) ((GameObject)d.Value).DestroyNow();
				else if (d.Value is Component) DestroyComponentNow((Component)d.Value);
			}
		}

		//---------------------------------------------------------------------------------------------------------
		private static bool IsRunning(MonoBehaviour b)
		{
			return !b.mDestroyed && b.enabled && b.gameObject.activeInHierarchy;
		}

		internal static void ScheduleDestroy(Object obj, float when)
		{
			lock (sDestroys) sDestroys.Add(new KeyValuePair<float, Object>(when, obj));
		}

		internal static void Awake(MonoBehaviour b)
		{
			if (b == null || b.mAwoken) return;
			b.mAwoken = true;
			CallByName(b, "Awake", false, null);
		}

		internal static void DestroyComponentNow(Component c)
		{
			if (c.mDestroyed) return;
			var b = c as MonoBehaviour;
			if (b != null && b.mAwoken) CallByName(b, "OnDestroy", false, null);
			c.mDestroyed = true;
			c.gameObject.Detach(c);
			if (b != null) {
				b.mRoutines.Clear();
				b.mInvokes.Clear();
			}
		}

		// Calls the method of that name (any access, declared anywhere up the class chain) taking the value when
		// there is one and a method with one parameter accepts it, else taking no parameter. Returns false when no
		// such method exists.
		internal static bool CallByName(object target, string name, bool hasArg, object value)
		{
			MethodInfo none = null, one = null;
			for (var t = target.GetType(); t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != name) continue;
					var ps = m.GetParameters();
					if (ps.Length == 0 && none == null) none = m;
					if (ps.Length == 1 && one == null && hasArg && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) one = m;
				}
			}
			var method = one ?? none;
			if (method == null) return false;
			try {
				method.Invoke(target, method == one ? new[] { value } : null);
			} catch (TargetInvocationException e) {
				Debug.LogError(e.InnerException.ToString());
			}
			return true;
		}
	}


	//=================================================================================================================
	// Attributes
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DisallowMultipleComponent : Attribute { }
}
