/*
 * Drives the game from the console. Main runs Start, which builds the scenes through
 * Scenes.Register and advances Host frames until the active scene is no longer Title. Main then
 * reads one command per line and hands each to Run until input ends or a line reads quit. Run
 * splits the words, looks up the named object through Host.FindAny, and dispatches to Host's tap,
 * drag, wait and pause calls, printing help for anything it does not match. Show formats one
 * object as text: its flags, its transform, the components worth seeing and its direct children.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The player: registers the scenes and assets, loads Title, plays frames and takes typed commands
/// (one a line) until its input ends.
/// </summary>
public static class Program
{
    /// <summary>
    /// Printed once at start, then again for unknown commands and for known commands given the
    /// wrong number of words.
    /// </summary>
    const string Help = "commands: tap NAME [X Y] | drag NAME X1 X2 | wait SECONDS | pause | resume | show NAME | help | quit";

    public static void Main()
    {
        Start();
        Console.WriteLine(Help);
        string line;
        // Input ends at end of stream, when ReadLine returns null, or at a line that trims to
        // quit; quit itself runs no frame.
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            // With piped input each non-blank command is echoed, so the output reads as a
            // transcript of what was typed.
            if (Console.IsInputRedirected && line.Trim() != "") Console.WriteLine("> " + line.Trim());
            Run(line);
        }
    }

    /// <summary>
    /// What the host does at launch: the scenes and assets, then Title, whose first frame loads
    /// Room_01, Room_01's first frame, which starts its scripts and makes the cats, and the frame
    /// that starts the cats.
    /// </summary>
    public static void Start()
    {
        Scenes.Register();
        Host.LoadScene("Title");
        while (Host.ActiveScene == "Title") Host.Frame();
        Host.Frame();
        Host.Frame();
    }

    /// <summary>Runs one command; each runs at least one frame.</summary>
    public static void Run(string line)
    {
        // Empty pieces are dropped, so runs of spaces count as one; a blank line returns here
        // without running a frame.
        string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        // Lets show take a name with spaces: "show Main Camera" becomes {"show", "Main Camera"},
        // because Substring(4) drops the word show from the trimmed line.
        if (w[0] == "show" && w.Length > 2) w = new[] { w[0], line.Trim().Substring(4).Trim() };
        // The lookup runs for every command with a second word, including wait's number; only tap,
        // drag and show use the result.
        GameObject target = w.Length > 1 ? Host.FindAny(w[1]) : null;
        switch (w[0])
        {
            // The guards pick the word count: tap takes a name alone or with X Y, drag takes a
            // name and two numbers, and show takes exactly one name. Any other count falls through
            // to default.
            case "tap" when w.Length == 2 || w.Length == 4:
            case "drag" when w.Length == 4:
            case "show" when w.Length == 2:
                // A missing object still runs a frame, so the one-frame rule holds.
                if (target == null) { Console.WriteLine("no object named " + w[1]); Host.Frame(); return; }
                break;
            case "wait" when w.Length == 2:
                Host.Wait(Number(w[1]));
                return;
            case "pause" when w.Length == 1:
                Host.Pause(true);
                return;
            case "resume" when w.Length == 1:
                Host.Pause(false);
                return;
            default:
                Console.WriteLine(Help);
                Host.Frame();
                return;
        }
        bool hit = true;
        // Coordinates are optional; without them Host.Tap gets null instead of a position.
        if (w[0] == "tap") hit = Host.Tap(target, w.Length == 4 ? new Vector2(Number(w[2]), Number(w[3])) : (Vector2?)null);
        else if (w[0] == "drag") hit = Host.Drag(target, Number(w[2]), Number(w[3]));
        else { Host.Frame(); Console.Write(Show(target)); }
        if (!hit) Console.WriteLine(w[1] + " takes no pointer there (inactive, or nothing on it takes raycasts)");
    }

    /// <summary>
    /// Invariant culture makes "0.5" parse the same under any locale; a malformed number throws
    /// FormatException, which nothing here catches.
    /// </summary>
    static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    /// <summary>The object's state: active flags, position, components worth seeing, children.</summary>
    public static string Show(GameObject go)
    {
        StringBuilder sb = new StringBuilder();
        Transform t = go.transform;
        // Three cases: active in the hierarchy; the object's own flag is on but a parent is off;
        // the object's own flag is off.
        sb.AppendLine(go.name + (go.activeInHierarchy ? " (active)" : go.activeSelf ? " (inactive parent)" : " (inactive)")
            + (go.tag != "Untagged" ? " tag " + go.tag : ""));
        sb.AppendLine("  position " + t.position + " local " + t.localPosition + " scale " + t.localScale + " rotation " + t.localEulerAngles);
        foreach (Component c in go.GetComponents<Component>())
        {
            if (c is Transform) continue;
            string state = c is Behaviour b && !b.enabled ? " (disabled)" : "";
            // Text is tested before Graphic because a Text is also a Graphic; the else chain keeps
            // each component to a single description.
            if (c is Text text) state += " \"" + text.text + "\" " + text.color;
            else if (c is Image img) state += " sprite " + Name(img.sprite) + " " + img.color + " mesh " + img.BuildMesh() + " vertices";
            else if (c is Graphic g) state += " mesh " + g.BuildMesh() + " vertices";
            if (c is Button button) state += " onClick -> " + button.onClick;
            if (c is SpriteRenderer sr) state += " sprite " + Name(sr.sprite) + " " + sr.color + " layer " + sr.sortingLayerName;
            if (c is Camera cam) state += " rect " + cam.rect;
            if (c is Rigidbody2D rb) state += " velocity " + rb.velocity + (rb.isKinematic ? " kinematic" : "");
            if (c is AudioSource audio) state += " clip " + Name(audio.clip);
            // Fields are listed only for scripts outside Unity's own assembly, and only their
            // public instance fields of primitive, enum or string type.
            if (c is MonoBehaviour && c.GetType().Assembly != typeof(Object).Assembly)
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    if (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string))
                        state += " " + f.Name + "=" + f.GetValue(c);
            sb.AppendLine("  " + c.GetType().Name + state);
        }
        // Only direct children are listed, each with its own active flag.
        foreach (Transform child in t)
            sb.AppendLine("  child " + child.name + (child.gameObject.activeSelf ? "" : " (inactive)"));
        return sb.ToString();
    }

    static string Name(Object o) { return o == null ? "none" : o.name; }
}
