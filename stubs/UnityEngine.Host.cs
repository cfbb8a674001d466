// Stand-in for the Unity engine (UnityEngine): what the host program (the player, or a test) uses to
// drive the engine, and the copy of serialized fields that Instantiate makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    /// <summary>The host's side of the engine: scenes and assets, frames, taps, drags, pause.</summary>
    public static class Host
    {
        /// <summary>The fixed frame step, in seconds.</summary>
        public static float deltaTime = 0.02f;
        /// <summary>Where the log and the device stand-ins print.</summary>
        public static Action<string> Print = Console.WriteLine;
        /// <summary>Exceptions thrown by the scripts' callbacks, as logged.</summary>
        public static readonly List<string> Exceptions = new List<string>();
        internal static GameObject pointer;
        internal static Vector3 pointerPosition;
        internal static int downFrame = -1;

        public static string ActiveScene { get { return Engine.activeScene; } }

        internal static void LogException(Exception e)
        {
            string trace = e.StackTrace ?? "";
            int end = trace.IndexOf('\n');
            string line = e.GetType().Name + ": " + e.Message + " " + (end < 0 ? trace : trace.Substring(0, end)).Trim();
            Exceptions.Add(line);
            Print(line);
        }

        /// <summary>Forgets every object, scene, asset and saved preference read so far.</summary>
        public static void Reset()
        {
            Engine.Reset();
            Exceptions.Clear();
            pointer = null; downFrame = -1;
            PlayerPrefs.Forget();
            AudioListener.volume = 1f;
            EventSystem.current = null;
        }

        public static void RegisterScene(string name, Action build) { Engine.scenes[name] = build; }

        public static void RegisterResource(string path, Object asset)
        {
            List<Object> list;
            if (!Engine.resources.TryGetValue(path, out list)) Engine.resources[path] = list = new List<Object>();
            list.Add(asset);
        }

        /// <summary>Objects made inside build are assets (prefabs): never awake, copied by Instantiate.</summary>
        public static void BuildAssets(Action build)
        {
            Engine.creatingAssets = true;
            try { build(); }
            finally { Engine.creatingAssets = false; }
        }

        /// <summary>Loads a scene at once, as the first scene of the player.</summary>
        public static void LoadScene(string name) { Engine.LoadSceneNow(name); }

        public static void Frame() { Engine.Frame(null); }

        /// <summary>Plays frames for the given seconds, at least one.</summary>
        public static void Wait(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / deltaTime));
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>
        /// Puts the pointer over target (at point, else at the object's own position) and presses it
        /// for one frame. Returns false when the object is inactive or takes no raycast there.
        /// </summary>
        public static bool Tap(GameObject target, Vector2? point = null)
        {
            pointer = target;
            pointerPosition = point ?? (Vector2)target.transform.position;
            downFrame = Engine.frame + 1;
            bool hit = Engine.Hittable(target, pointerPosition);
            Engine.Frame(() =>
            {
                if (!hit) return;
                IPointerClickHandler handler = Engine.Handler<IPointerClickHandler>(target);
                if (handler != null) handler.OnPointerClick(new PointerEventData(EventSystem.current) { position = pointerPosition });
            });
            return hit;
        }

        /// <summary>A horizontal drag over target from x1 to x2, in one frame.</summary>
        public static bool Drag(GameObject target, float x1, float x2)
        {
            pointer = target;
            float y = target.transform.position.y;
            pointerPosition = new Vector3(x1, y, 0);
            downFrame = Engine.frame + 1;
            bool hit = Engine.Hittable(target, pointerPosition);
            Engine.Frame(() =>
            {
                if (!hit) return;
                PointerEventData start = new PointerEventData(EventSystem.current) { position = new Vector2(x1, y) };
                PointerEventData end = new PointerEventData(EventSystem.current) { position = new Vector2(x2, y) };
                IBeginDragHandler begin = Engine.Handler<IBeginDragHandler>(target);
                if (begin != null) begin.OnBeginDrag(start);
                IDragHandler drag = Engine.Handler<IDragHandler>(target);
                if (drag != null) drag.OnDrag(end);
                IEndDragHandler finish = Engine.Handler<IEndDragHandler>(target);
                if (finish != null) finish.OnEndDrag(end);
                pointerPosition = end.position;
                Collider2D col = target.GetComponent<Collider2D>();
                if (col != null && col.isActiveAndEnabled)
                    foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
                        if (mb.isActiveAndEnabled) Engine.Send(mb, "OnMouseDrag");
            });
            return hit;
        }

        /// <summary>The app goes to the background (true) or comes back (false), then a frame.</summary>
        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in Engine.behaviours.ToArray())
                if (mb.awoken && mb.isActiveAndEnabled) Engine.Send(mb, "OnApplicationPause", paused);
            Frame();
        }

        /// <summary>An object by name or path, inactive ones included, active ones first.</summary>
        public static GameObject FindAny(string path)
        {
            return Engine.Find(path, true) ?? Engine.Find(path, false);
        }
    }

    /// <summary>Instantiate's copy: serialized fields, with references inside the copy moved to the copies.</summary>
    internal static class Serialization
    {
        internal static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) continue;
                    if (!engineType && !f.IsPublic && !f.IsDefined(typeof(SerializeField))) continue;
                    object copy;
                    if (TryCopy(f.GetValue(from), map, out copy)) f.SetValue(to, copy);
                }
            }
        }

        static bool TryCopy(object value, Dictionary<Object, Object> map, out object copy)
        {
            copy = value;
            if (value == null || value is string || value.GetType().IsValueType) return true;
            if (value is Object o)
            {
                Object mapped;
                if (map.TryGetValue(o, out mapped)) copy = mapped;
                return true;
            }
            if (value is UnityEvent e) { copy = e.CloneWith(map); return true; }
            if (value is Array array)
            {
                Array a = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    object item;
                    if (TryCopy(array.GetValue(i), map, out item)) a.SetValue(item, i);
                }
                copy = a;
                return true;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList l = (IList)Activator.CreateInstance(value.GetType());
                foreach (object element in list)
                {
                    object item;
                    l.Add(TryCopy(element, map, out item) ? item : null);
                }
                copy = l;
                return true;
            }
            return false;
        }
    }
}
