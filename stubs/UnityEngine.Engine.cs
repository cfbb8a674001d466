// Stand-in for the Unity engine (UnityEngine): the player loop. Awake/OnEnable/OnDisable/Start/Update
// and the other messages are called by name as Unity does; Invoke, coroutines, end-of-frame Destroy,
// Instantiate as a deep copy, Find, scene loading and the routing of the host's taps and drags.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, List<Object>> resources = new Dictionary<string, List<Object>>();
        internal static int suspend;
        internal static bool creatingAssets;
        internal static string activeScene = "";
        internal static string pendingScene;
        internal static double now;
        internal static int frame;

        class Invocation { public MonoBehaviour target; public string method; public double due; public float repeat; }
        class Routine { public MonoBehaviour owner; public Stack<IEnumerator> stack = new Stack<IEnumerator>(); public double wake; public int steppedFrame; public bool endOfFrame; public bool done; }
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        internal static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) MarkDestroyed(go);
            roots.Clear(); behaviours.Clear(); bodies.Clear(); scenes.Clear(); resources.Clear();
            invokes.Clear(); routines.Clear(); destroyQueue.Clear();
            suspend = 0; creatingAssets = false; activeScene = ""; pendingScene = null; now = 0; frame = 0;
        }

        // ---------- messages
        static MethodInfo Method(Type type, string name, Type[] args)
        {
            string key = type.FullName + ":" + name + ":" + args.Length;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                if (found != null) break;
            }
            methods[key] = found;
            return found;
        }

        /// <summary>Calls a message by name; an exception is logged and the frame goes on.</summary>
        internal static object Send(MonoBehaviour target, string name, params object[] args)
        {
            Type[] types = new Type[args.Length];
            for (int i = 0; i < args.Length; i++) types[i] = args[i].GetType();
            MethodInfo m = Method(target.GetType(), name, types);
            if (m == null) return null;
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Host.LogException(e.InnerException); }
            return null;
        }

        internal static void Call(Action action)
        {
            try { action(); }
            catch (Exception e) { Host.LogException(e); }
        }

        // ---------- life cycle
        internal static void Added(Component c)
        {
            if (c.gameObject.isAsset) return;
            if (c is MonoBehaviour mb) behaviours.Add(mb);
            if (c is Rigidbody2D rb) bodies.Add(rb);
            if (suspend == 0 && c is MonoBehaviour && c.gameObject.activeInHierarchy) Wake((MonoBehaviour)c);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
            if (mb.enabled && !mb.enableCalled && mb.gameObject.activeInHierarchy) { mb.enableCalled = true; Send(mb, "OnEnable"); }
        }

        static void Sleep(MonoBehaviour mb)
        {
            // Coroutines are dropped whenever the behaviour is put to sleep, including when only
            // the component is disabled through EnabledChanged. Unity keeps a disabled
            // MonoBehaviour's coroutines running and stops them only when its GameObject is
            // deactivated or the component is destroyed.
            routines.RemoveAll(r => r.owner == mb);
            if (!mb.enableCalled) return;
            mb.enableCalled = false;
            Send(mb, "OnDisable");
        }

        internal static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && go.activeInHierarchy) Wake(mb);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) Activate(child.gameObject);
        }

        static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb) Sleep(mb);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            if (suspend > 0 || go.isAsset) return;
            bool active = go.activeInHierarchy;
            if (active && !was) Activate(go);
            else if (!active && was) Deactivate(go);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (suspend > 0 || !mb.awoken || !mb.gameObject.activeInHierarchy) return;
            if (mb.enabled) Wake(mb); else Sleep(mb);
        }

        // ---------- invoke and coroutines
        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { target = target, method = method, due = now + time, repeat = repeat });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            Routine r = new Routine { owner = owner };
            r.stack.Push(e);
            Step(r);
            if (!r.done) routines.Add(r);
            return new Coroutine();
        }

        static void Step(Routine r)
        {
            r.steppedFrame = frame;
            r.endOfFrame = false;
            while (r.stack.Count > 0)
            {
                IEnumerator top = r.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Host.LogException(e); r.done = true; return; }
                if (!more) { r.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.wake = y is WaitForSeconds w ? now + w.seconds : now;
                r.endOfFrame = y is WaitForEndOfFrame;
                return;
            }
            r.done = true;
        }

        // ---------- destroy
        internal static void QueueDestroy(Object obj, float t)
        {
            if (!Object.IsNull(obj)) destroyQueue.Add(new KeyValuePair<Object, double>(obj, now + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Deactivate(go);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                roots.Remove(go);
                MarkDestroyed(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb) Sleep(mb);
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        // ---------- instantiate
        internal static T Instantiate<T>(T original, Transform parent, bool placed, Vector3 position, Quaternion rotation) where T : Object
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            suspend++;
            bool assets = creatingAssets;
            creatingAssets = false;
            GameObject clone;
            try
            {
                clone = CloneTree(source, map);
                clone.name = source.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in map)
                    if (pair.Key is Component from) Serialization.CopyFields(from, (Component)pair.Value, map);
                if (parent != null) clone.transform.SetParent(parent, false);
                if (placed) { clone.transform.position = position; clone.transform.rotation = rotation; }
            }
            finally { suspend--; creatingAssets = assets; }
            if (suspend == 0 && clone.activeInHierarchy) Activate(clone);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject clone = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            clone.tag = source.tag;
            clone.activeSelfFlag = source.activeSelfFlag;
            map[source] = clone;
            map[source.transform] = clone.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.owner = clone;
                clone.components.Add(copy);
                Added(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
                if (!child.destroyed) CloneTree(child.gameObject, map).transform.SetParent(clone.transform, false);
            return clone;
        }

        // ---------- find
        /// <summary>Depth first, newest roots first: the scene's own objects before those kept from earlier ones.</summary>
        internal static IEnumerable<GameObject> AllObjects(bool activeOnly)
        {
            Stack<GameObject> stack = new Stack<GameObject>();
            foreach (GameObject go in roots) stack.Push(go);
            while (stack.Count > 0)
            {
                GameObject go = stack.Pop();
                if (go.destroyed || (activeOnly && !go.activeSelf)) continue;
                yield return go;
                for (int i = go.transform.children.Count - 1; i >= 0; i--) stack.Push(go.transform.children[i].gameObject);
            }
        }

        internal static IEnumerable<GameObject> ActiveObjects() { return AllObjects(true); }

        internal static GameObject Find(string path, bool activeOnly)
        {
            bool rooted = path.StartsWith("/");
            string[] parts = path.TrimStart('/').Split('/');
            foreach (GameObject go in AllObjects(activeOnly))
            {
                if (go.name != parts[0] || (rooted && go.transform.parent != null)) continue;
                Transform t = go.transform;
                for (int i = 1; i < parts.Length && t != null; i++)
                {
                    Transform next = t.Find(parts[i]);
                    t = next != null && (!activeOnly || next.gameObject.activeSelf) ? next : null;
                }
                if (t != null) return t.gameObject;
            }
            return null;
        }

        // ---------- scenes
        internal static void LoadSceneNow(string name)
        {
            pendingScene = null;
            Action build;
            if (!scenes.TryGetValue(name, out build))
            {
                Host.Print("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (GameObject go in roots.ToArray()) if (!go.keepOnLoad) DestroyNow(go);
            activeScene = name;
            int first = roots.Count;
            suspend++;
            try { build(); }
            finally { suspend--; }
            foreach (GameObject go in roots.GetRange(first, roots.Count - first))
                if (go.activeInHierarchy) Activate(go);
        }

        // ---------- the frame
        internal static void Frame(Action input)
        {
            frame++;
            now += Host.deltaTime;
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.started && mb.awoken && mb.isActiveAndEnabled) { mb.started = true; Send(mb, "Start"); }
            if (input != null) Call(input);
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.started && mb.isActiveAndEnabled) Send(mb, "Update");
            foreach (Invocation inv in invokes.ToArray())
            {
                if (inv.target.destroyed) { invokes.Remove(inv); continue; }
                if (inv.due > now + 1e-6) continue;
                if (inv.repeat > 0) inv.due += inv.repeat; else invokes.Remove(inv);
                if (Method(inv.target.GetType(), inv.method, Type.EmptyTypes) == null)
                    Host.Print("Trying to Invoke method: " + inv.target.GetType().Name + "." + inv.method + " couldn't be called.");
                else Send(inv.target, inv.method);
            }
            foreach (Routine r in routines.ToArray())
                if (!r.done && !r.endOfFrame && r.steppedFrame < frame && r.wake <= now + 1e-6) Step(r);
            // Bodies are stepped once per frame by the frame's delta, after Update, invokes and
            // coroutines. Unity steps physics on a fixed timestep, zero or more times per frame,
            // before Update.
            foreach (Rigidbody2D rb in bodies.ToArray())
                if (!rb.destroyed && rb.gameObject.activeInHierarchy) rb.Simulate(Host.deltaTime);
            foreach (Routine r in routines.ToArray())
                if (!r.done && r.endOfFrame) Step(r);
            routines.RemoveAll(r => r.done || r.owner.destroyed);
            foreach (KeyValuePair<Object, double> entry in destroyQueue.ToArray())
                if (entry.Value <= now + 1e-6) { destroyQueue.Remove(entry); DestroyNow(entry.Key); }
            behaviours.RemoveAll(b => b.destroyed);
            bodies.RemoveAll(b => b.destroyed);
            if (pendingScene != null) LoadSceneNow(pendingScene);
        }

        // ---------- pointer
        internal static bool Hittable(GameObject go, Vector2 point)
        {
            if (go == null || !go.activeInHierarchy) return false;
            bool hit = false;
            foreach (Component c in go.components)
            {
                if (c is UI.Graphic g && g.isActiveAndEnabled && g.raycastTarget) hit = true;
                if (c is Collider2D col && col.isActiveAndEnabled) hit = true;
            }
            for (Transform t = go.transform; hit && t != null; t = t.parent)
                foreach (Component c in t.gameObject.components)
                    if (c is ICanvasRaycastFilter f && (!(c is Behaviour b) || b.isActiveAndEnabled) && !f.IsRaycastLocationValid(point, Camera.main)) hit = false;
            return hit;
        }

        /// <summary>The first active, enabled handler of type T on the object or its parents.</summary>
        internal static T Handler<T>(GameObject go) where T : class
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                foreach (Component c in t.gameObject.components)
                    if (c is T handler && c is Behaviour b && b.isActiveAndEnabled) return handler;
            return null;
        }
    }
}
