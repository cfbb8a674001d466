// Stand-in for the iTween animation plug-in: MoveBy, RotateBy, ScaleTo and PunchScale, each a
// small iTween component added to the object that changes its transform frame by frame
// (Time.deltaTime) over "time" seconds and then destroys itself. Only what the scripts call.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeOutQuad, easeInQuad, easeOutBounce }

    private enum Kind { MoveBy, RotateBy, ScaleTo, PunchScale }

    private Kind kind;
    private Hashtable args;
    private float duration;
    private EaseType ease;
    private Space space;
    private Vector3 amount;      // MoveBy, RotateBy (turns), PunchScale
    private float elapsed;
    private float applied;       // eased fraction already applied (MoveBy, RotateBy)
    private bool begun;
    private Vector3 from, to;    // ScaleTo: from the first frame's scale; PunchScale: from = rest

    /// <summary>Key/value pairs into a table whose keys are read whatever their case.</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2)
            table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>Moves by (x, y, z): along the local axes (Space.Self, the default) or the world's.</summary>
    public static void MoveBy(GameObject target, Hashtable args) { Launch(target, args, Kind.MoveBy); }

    /// <summary>Turns by (x, y, z) turns (1 = 360 degrees), locally (the default) or in the world.</summary>
    public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, Kind.RotateBy); }

    /// <summary>Scales to (x, y, z) local scale; a missing key keeps that component.</summary>
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Kind.ScaleTo); }

    /// <summary>Shakes the scale by up to (x, y, z) and ends exactly on the scale it started from.</summary>
    public static void PunchScale(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.PunchScale).from = target.transform.localScale;
    }

    private static iTween Launch(GameObject target, Hashtable args, Kind kind)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.duration = Number(args, "time", 1f);
        tween.ease = args.Contains("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
        tween.space = args.Contains("space") ? (Space)args["space"] : Space.Self;
        tween.amount = new Vector3(Number(args, "x", 0f), Number(args, "y", 0f), Number(args, "z", 0f));
        return tween;
    }

    private static float Number(Hashtable args, string key, float missing)
    {
        return args.Contains(key) ? Convert.ToSingle(args[key]) : missing;
    }

    private void Update()
    {
        if (!begun)
        {
            begun = true;
            if (kind == Kind.ScaleTo)
            {
                from = transform.localScale;
                to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
            }
        }

        elapsed += Time.deltaTime;
        bool last = duration <= 0f || elapsed >= duration;
        float t = last ? 1f : elapsed / duration;

        switch (kind)
        {
            case Kind.MoveBy:
            case Kind.RotateBy:
                // Only this frame's share, so that tweens on one object add up.
                float fraction = last ? 1f : Ease(ease, t);
                Vector3 step = amount * (fraction - applied);
                applied = fraction;
                if (kind == Kind.MoveBy)
                {
                    if (space == Space.World) transform.position += step;
                    else transform.localPosition += transform.localRotation * step;
                }
                else
                {
                    if (space == Space.World) transform.eulerAngles += step * 360f;
                    else transform.localEulerAngles += step * 360f;
                }
                break;
            case Kind.ScaleTo:
                transform.localScale = last ? to : from + (to - from) * Ease(ease, t);
                break;
            case Kind.PunchScale:
                // Two wobbles dying away: sin(4 pi t) * (1 - t), zero at both ends.
                float shake = (float)(Math.Sin(t * Math.PI * 4) * (1 - t));
                transform.localScale = last ? from : from + amount * shake;
                break;
        }

        if (last) Destroy(this);
    }

    private static float Ease(EaseType ease, float t)
    {
        switch (ease)
        {
            case EaseType.easeInQuad: return t * t;
            case EaseType.easeOutQuad: return t * (2f - t);
            case EaseType.easeOutBounce:
                if (t < 1f / 2.75f) return 7.5625f * t * t;
                if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
            default: return t;
        }
    }
}
