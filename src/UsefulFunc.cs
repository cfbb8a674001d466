using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Small helpers shared by several scripts.
/// </summary>
public class UsefulFunc : MonoBehaviour
{
    public static UsefulFunc instance;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// リストの中身を1行でログに出す
    /// </summary>
    public void ShowListContentsInTheDebugLog<T>(List<T> list)
    {
        Debug.Log(string.Join(", ", list));
    }

    /// <summary>
    /// Returns the sprite named name among the sliced sprites at path, or null.
    /// </summary>
    public Sprite SlicedSpriteLoad(string path, string name)
    {
        foreach (Sprite sprite in Resources.LoadAll<Sprite>(path)) {
            if (sprite.name == name) {
                return sprite;
            }
        }
        return null;
    }
}
