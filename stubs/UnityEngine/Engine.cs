// Stand-in for Unity's player loop: the scene registry, lifecycle calls, coroutines, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal bool done;
		internal int resumeFrame;
		internal double resumeTime;
		internal object waitFor;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	internal static class Engine
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Component> components = new List<Component>();
		static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
		internal static int frameCount;

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static IEnumerable<GameObject> Objects() { return objects.Where(o => !o.destroyed).ToList(); }

		/// <summary>Live components of active objects, in creation order.</summary>
		internal static IEnumerable<Object> Live(Type type)
		{
			if (type == typeof(GameObject)) return objects.Where(o => !o.destroyed && o.activeInHierarchy).ToList();
			return components.Where(c => !c.destroyed && type.IsInstanceOfType(c) && c.owner.activeInHierarchy).ToList();
		}

		internal static void Reset()
		{
			foreach (GameObject go in objects) go.destroyed = true;
			foreach (Component c in components) c.destroyed = true;
			objects.Clear();
			components.Clear();
			pendingStart.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			frameCount = 0;
		}

		internal static Component CreateComponent(GameObject go, Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (req.m_Type0 != null && go.GetComponent(req.m_Type0) == null) go.AddComponent(req.m_Type0);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = go;
			go.components.Add(c);
			if (!go.isAsset) components.Add(c);
			return c;
		}

		/// <summary>Awake at once when the object is active; Start waits for the next frame's start.</summary>
		internal static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.awoken || mb.destroyed || c.owner.isAsset || !c.owner.activeInHierarchy) return;
			mb.awoken = true;
			pendingStart.Add(mb);
			// OnEnable is never called after Awake, nor anywhere else in this stub; Unity calls it
			// right after Awake for an enabled behaviour.
			Call(mb, "Awake");
		}

		internal static void ActiveChanged(GameObject go)
		{
			if (go.isAsset) return;
			if (go.activeInHierarchy)
			{
				foreach (Component c in go.GetComponentsInChildren<Component>()) Awaken(c);
			}
			else
			{
				coroutines.RemoveAll(co => !co.owner.owner.activeInHierarchy);
			}
		}

		internal static void MakeAsset(GameObject go)
		{
			go.isAsset = true;
			objects.Remove(go);
			foreach (Component c in go.components)
			{
				components.Remove(c);
				pendingStart.Remove(c as MonoBehaviour);
			}
			foreach (Transform child in go.transform.children) MakeAsset(child.owner);
		}

		// Reflection: lifecycle methods and messages are found by name, public or not, up the class chain.
		internal static MethodInfo[] Find(Type type, string name)
		{
			MethodInfo[] found;
			if (methods.TryGetValue((type, name), out found)) return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition));
			found = list.Count == 0 ? null : list.ToArray();
			methods[(type, name)] = found;
			return found;
		}

		/// <summary>Calls the method; an exception is logged and the frame goes on, as in Unity.</summary>
		internal static object Invoke(object target, string name, object value, bool log)
		{
			MethodInfo[] found = Find(target.GetType(), name);
			if (found == null) return null;
			MethodInfo m = found.FirstOrDefault(x => x.GetParameters().Length == (value == null ? 0 : 1)) ?? found[0];
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new object[] { Convert(value, ps[0].ParameterType) };
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		static object Convert(object value, Type type)
		{
			if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value)) return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
				return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
			return value;
		}

		static void Call(MonoBehaviour mb, string name)
		{
			if (Find(mb.GetType(), name) != null) Invoke(mb, name, null, true);
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.owner.activeInHierarchy;
		}

		// The frame.
		internal static void Frame(Action beforeUpdate)
		{
			frameCount++;
			// Every frame gets the same fixed step from EngineHost.FrameTime, unlike Unity, where
			// deltaTime is the measured time of the last frame.
			Time.deltaTime = EngineHost.FrameTime;
			Time.now += EngineHost.FrameTime;
			Audio.Advance(Time.deltaTime);
			RunStarts();
			if (beforeUpdate != null) beforeUpdate();
			// No FixedUpdate runs anywhere in this loop; Unity calls it on its fixed timestep
			// before Update.
			foreach (MonoBehaviour mb in Behaviours("Update")) if (mb.started && Runs(mb)) Call(mb, "Update");
			RunCoroutines();
			foreach (MonoBehaviour mb in Behaviours("LateUpdate")) if (mb.started && Runs(mb)) Call(mb, "LateUpdate");
			RunGui();
			RunDestroy();
		}

		static List<MonoBehaviour> Behaviours(string method)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (Component c in components)
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && Find(mb.GetType(), method) != null) list.Add(mb);
			}
			return list;
		}

		static void RunStarts()
		{
			bool progress = true;
			while (progress)
			{
				progress = false;
				pendingStart.RemoveAll(mb => mb.destroyed);
				foreach (MonoBehaviour mb in pendingStart.ToList())
				{
					if (!Runs(mb) || mb.started) continue;
					pendingStart.Remove(mb);
					mb.started = true;
					progress = true;
					Call(mb, "Start");
				}
			}
		}

		static void RunGui()
		{
			List<MonoBehaviour> list = Behaviours("OnGUI").Where(mb => mb.started && Runs(mb)).ToList();
			// Input goes to the top first: the lowest depth of the last pass is called first.
			list = list.OrderBy(mb => mb.guiDepth).ToList();
			GUI.BeginFrame();
			foreach (MonoBehaviour mb in list)
			{
				if (!Runs(mb)) continue;
				GUI.BeginPass(mb);
				// OnGUI is called once per frame here; Unity calls it for each GUI event, such as
				// layout, repaint and input, so often several times a frame.
				Call(mb, "OnGUI");
				mb.guiDepth = GUI.depth;
				GUI.EndPass();
			}
			GUI.EndFrame();
		}

		// Coroutines.
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.owner.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine co in coroutines.Where(c => c.owner == owner && (methodName == null || c.methodName == methodName)).ToList())
			{
				co.done = true;
				coroutines.Remove(co);
			}
		}

		static void Step(Coroutine co)
		{
			bool more;
			try
			{
				more = co.routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				co.done = true;
				coroutines.Remove(co);
				return;
			}
			object current = co.routine.Current;
			co.resumeFrame = frameCount + 1;
			co.resumeTime = 0;
			co.waitFor = null;
			// Any other yield value, such as WaitForEndOfFrame, resumes at the next frame's
			// coroutine step after Update unless it is a Coroutine or WWW; Unity resumes
			// WaitForEndOfFrame at the end of the same frame.
			if (current is WaitForSeconds) co.resumeTime = Time.now + ((WaitForSeconds)current).seconds;
			else if (current is IEnumerator) co.waitFor = StartCoroutine(co.owner, (IEnumerator)current, null);
			else co.waitFor = current;
		}

		static bool Ready(Coroutine co)
		{
			if (frameCount < co.resumeFrame || Time.now < co.resumeTime - 1e-6) return false;
			if (co.waitFor is Coroutine) return ((Coroutine)co.waitFor).done;
			if (co.waitFor is WWW) return ((WWW)co.waitFor).isDone;
			return true;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.owner.activeInHierarchy)
				{
					co.done = true;
					coroutines.Remove(co);
				}
				else if (Ready(co))
				{
					Step(co);
				}
			}
		}

		// Destroy.
		internal static void Destroy(Object obj)
		{
			if (obj) toDestroy.Add(obj);
		}

		static void RunDestroy()
		{
			List<Object> list = toDestroy.ToList();
			toDestroy.Clear();
			foreach (Object obj in list)
			{
				if (obj.destroyed) continue;
				GameObject go = obj as GameObject;
				if (go != null)
				{
					if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
					go.transform.parentTransform = null;
					DestroyTree(go);
				}
				else if (obj is Component)
				{
					DestroyComponent((Component)obj);
				}
				else
				{
					obj.destroyed = true;
				}
			}
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.children.ToList()) DestroyTree(child.owner);
			foreach (Component c in go.components.ToList()) DestroyComponent(c);
			go.destroyed = true;
			objects.Remove(go);
		}

		static void DestroyComponent(Component c)
		{
			// OnDisable is not called before OnDestroy, unlike Unity, which calls it first for an
			// enabled behaviour.
			if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Call((MonoBehaviour)c, "OnDestroy");
			c.destroyed = true;
			components.Remove(c);
			pendingStart.Remove(c as MonoBehaviour);
			coroutines.RemoveAll(co => co.owner == c);
			if (!(c is Transform)) c.owner.components.Remove(c);
		}

		// Instantiate: the clone's references to parts of the original point at the clone's own parts.
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject go = original as GameObject ?? (original is Component ? ((Component)original).owner : null);
			if (go == null)
			{
				Object copy = original.ShallowCopy();
				copy.destroyed = false;
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CopyTree(go, map);
			root.name = go.name + "(Clone)";
			root.transform.position = position ?? go.transform.position;
			root.transform.rotation = rotation ?? go.transform.rotation;
			root.transform.localScale = go.transform.localScale;
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
			root.activeSelfFlag = go.activeSelfFlag;
			foreach (Component c in root.GetComponentsInChildren<Component>()) Awaken(c);
			return map[original];
		}

		static GameObject CopyTree(GameObject go, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(go.name);
			copy.activeSelfFlag = false;
			copy.tag = go.tag;
			copy.layer = go.layer;
			map[go] = copy;
			map[go.transform] = copy.transform;
			foreach (Component c in go.components)
				if (!(c is Transform)) map[c] = CreateComponent(copy, c.GetType());
			foreach (Transform child in go.transform.children)
			{
				GameObject childCopy = CopyTree(child.owner, map);
				childCopy.transform.parentTransform = copy.transform;
				copy.transform.children.Add(childCopy.transform);
				childCopy.transform.localPosition = child.localPosition;
				childCopy.transform.localRotation = child.localRotation;
				childCopy.transform.localScale = child.localScale;
				childCopy.activeSelfFlag = child.owner.activeSelfFlag;
			}
			return copy;
		}

		/// <summary>Unity copies the serialized fields of scripts (public or [SerializeField]); its own components whole.</summary>
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour) ((Behaviour)to).enabled = ((Behaviour)from).enabled;
			Assembly engine = typeof(Object).Assembly;
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = !f.IsDefined(typeof(NonSerializedAttribute), false) && (t.Assembly == engine || f.IsPublic || f.IsDefined(typeof(SerializeField), false));
					if (serialized && !f.IsInitOnly) f.SetValue(to, Remap(f.GetValue(from), map));
				}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!ReferenceEquals(o, null))
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				if (array.Rank == 1 && !array.GetType().GetElementType().IsValueType)
					for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			Type type = value == null ? null : value.GetType();
			if (type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value) copy.Add(Remap(item, map));
				return copy;
			}
			// Instances of plain classes end up shared by the original and the clone rather than
			// copied; Unity gives the clone its own copy of a serializable class field.
			return value;
		}
	}
}
