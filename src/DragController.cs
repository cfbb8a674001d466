/*
 * Tracks a drag on this object through Unity's EventSystem handlers. At drag start it gathers
 * every object tagged "dropped" and records the pointer's x position, and it records x again at
 * drag end. The mouse-drag callback destroys the object itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class DragController : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{
    float startPos;
    float endPos;
    Rigidbody2D rb;
    private bool isDrag = false;
    GameObject[] dropped;
    bool active;

    GameObject cat;
    public GameObject money;

    public List<GameObject> cats = new List<GameObject>();   

    void Start ()
    {       
        active = false;
    }
    void Update ()
    {
    }
    public void OnBeginDrag(PointerEventData eventData)
    {
        // The array is rebuilt at each drag start, so objects tagged after this point are not seen
        // until the next drag.
        dropped = GameObject.FindGameObjectsWithTag("dropped");
        startPos = eventData.position.x;
    }
    public void OnEndDrag(PointerEventData eventData)
    {
        endPos = eventData.position.x;
    }
    public void OnDrag(PointerEventData eventData)
    {
        Debug.Log("スワイプされたよ" + dropped);
    }
    public void OnMouseDrag()
    {
        // OnMouseDrag is the collider-based mouse callback, separate from the EventSystem
        // handlers; the object is destroyed on the first frame of any mouse drag over its
        // collider.
        Destroy(gameObject);
    }
}
