// Stand-in for the Unity engine's UI, events and scene manager (UnityEngine.UI, UnityEngine.Events,
// UnityEngine.EventSystems, UnityEngine.SceneManagement). The renderer isn't here: a Graphic only
// builds its mesh when the host asks for it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    /// <summary>Persistent calls (set in the scene, copied by Instantiate) and runtime listeners.</summary>
    public class UnityEvent
    {
        internal readonly List<KeyValuePair<Object, string>> persistent = new List<KeyValuePair<Object, string>>();
        internal readonly List<object> arguments = new List<object>();
        [NonSerialized] readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        /// <summary>What the scene holds: a call of target.method, with one argument or none.</summary>
        public void AddPersistentListener(Object target, string method, object argument = null)
        {
            persistent.Add(new KeyValuePair<Object, string>(target, method));
            arguments.Add(argument);
        }

        public void Invoke()
        {
            for (int i = 0; i < persistent.Count; i++)
            {
                Object target = persistent[i].Key;
                if (target == null) continue;
                object[] args = arguments[i] == null ? new object[0] : new[] { arguments[i] };
                MethodInfo m = null;
                foreach (MethodInfo candidate in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
                    if (candidate.Name == persistent[i].Value && candidate.GetParameters().Length == args.Length) m = candidate;
                if (m == null) { Host.Print("Missing method " + persistent[i].Value + " on " + target.name); continue; }
                try { m.Invoke(target, args); }
                catch (TargetInvocationException e) { Host.LogException(e.InnerException); }
            }
            foreach (UnityAction call in listeners.ToArray()) Engine.Call(() => call());
        }

        public override string ToString()
        {
            List<string> calls = new List<string>();
            foreach (KeyValuePair<Object, string> call in persistent) calls.Add((call.Key == null ? "none" : call.Key.name) + "." + call.Value);
            return string.Join(", ", calls);
        }

        internal UnityEvent CloneWith(Dictionary<Object, Object> map)
        {
            UnityEvent copy = (UnityEvent)Activator.CreateInstance(GetType());
            for (int i = 0; i < persistent.Count; i++)
            {
                Object target = persistent[i].Key, mapped;
                copy.AddPersistentListener(target != null && map.TryGetValue(target, out mapped) ? mapped : target, persistent[i].Value, arguments[i]);
            }
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        readonly List<Vector3> vertices = new List<Vector3>();
        public int currentVertCount { get { return vertices.Count; } }
        public void Clear() { vertices.Clear(); }
        /// <summary>
        /// Only the position is kept: this stub drops the color and uv, whereas Unity's
        /// VertexHelper stores both with each vertex.
        /// </summary>
        public void AddVert(Vector3 position, Color color, Vector2 uv) { vertices.Add(position); }
    }

    public abstract class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;

        /// <summary>The default mesh: one quad.</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            // This stub adds four unit corners and no triangles. Unity's Graphic spans its
            // pixel-adjusted rect in its colour and joins the corners with two triangles.
            foreach (Vector2 corner in new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) })
                vh.AddVert(corner, color, corner);
        }

        /// <summary>The renderer's stand-in: builds the mesh and gives its vertex count.</summary>
        public int BuildMesh()
        {
            VertexHelper vh = new VertexHelper();
            OnPopulateMesh(vh);
            return vh.currentVertCount;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public bool preserveAspect;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable, EventSystems.IPointerClickHandler
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        public virtual void OnPointerClick(EventSystems.PointerEventData eventData)
        {
            // This stub clicks for any pointer button; Unity's Button returns at once unless the
            // left button was used.
            if (isActiveAndEnabled && interactable) m_OnClick.Invoke();
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class BaseEventData
    {
        /// <summary>
        /// This stub drops the event system, while Unity's BaseEventData keeps it for
        /// currentInputModule and selectedObject.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
        void OnEnable() { current = this; }
        void OnDisable() { if (current == this) current = null; }

        /// <summary>The object under the host's pointer, when it takes raycasts there.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            // This stub gives at most one hit, the host's pointer object, while Unity's
            // EventSystem asks every active raycaster and sorts all their hits.
            if (Engine.Hittable(Host.pointer, eventData.position))
                raycastResults.Add(new RaycastResult { gameObject = Host.pointer });
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }
        /// <summary>Loads at the end of the frame: every object not kept on load goes, the scene is built.</summary>
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
        public static AsyncOperation LoadSceneAsync(string sceneName) { Engine.pendingScene = sceneName; return new AsyncOperation(); }
    }
}
