/*
 * Moves a dropped item on a fixed timeline. Start pushes it sideways and up, with the side chosen
 * from its parent's x. At 0.8 s it is frozen, at 1.3 s it is pushed upward, and at 1.8 s it is
 * destroyed. All three steps run through Invoke, by method name.
 */
using UnityEngine;

public class ItemDropController : MonoBehaviour
{
    Rigidbody2D rb;
    float x;
    float y;
    float posMin;
    float posMax;
    public GameObject thisItem;
    GameObject Parent;

    void Start()
    {
        Parent = transform.parent.gameObject;

        thisItem = this.gameObject;
        // Parent x is split into 4-unit bands with alternating directions. For example, parent x =
        // -2 gives x = 1.4 and a force of (133, 190). A parent x above 12 matches no band, so x
        // stays 0 and the push is straight up.
        if(-4f < Parent.transform.position.x && Parent.transform.position.x <=0)
        {
        x = 1.4f;
        }
        else if (-8f < Parent.transform.position.x && Parent.transform.position.x <=-4)
        {
        x = -1.4f;
        }
        else if (Parent.transform.position.x <= -8)
        {
        x = 1.4f;
        }
        else if ( 0 < Parent.transform.position.x && Parent.transform.position.x <=4)
        {
        x = -1.4f;
        }
        else if ( 4 < Parent.transform.position.x && Parent.transform.position.x <=8)
        {
        x = 1.4f;
        }
        else if (8 < Parent.transform.position.x && Parent.transform.position.x <=12)
        {
        x = -1.4f;
        }
        y = 2.0f;
        rb = this.GetComponent<Rigidbody2D>();
        rb.AddForce(new Vector2(x, y) * 95);
        // Invoke finds methods by name, so renaming StopMotion, UpItems or this class's Destroy
        // silently breaks the timeline.
        Invoke("StopMotion", 0.8f);
        Invoke("UpItems", 1.3f);
        Invoke("Destroy", 1.8f);
    }

    void Update()
    {
    }
    void StopMotion()
    {
        rb.velocity = Vector2.zero;
        // Kinematic mode stops gravity and forces from moving the body until UpItems turns it off.
        rb.isKinematic = true;
    }
    void UpItems()
    {
        rb.isKinematic = false;
        rb.AddForce(transform.up * 250);
    }
    void Destroy()
    {
        Destroy(gameObject);
    }

    void GetItem()
    {
    }
}
