/*
 * Closes a dictionary detail view by hiding DictionaryDetail, Pictures and this object. When no
 * newIconObj is assigned, it also finds the list node whose ID matches this object's name and
 * removes that node's NewImage(Clone) child.
 */
using UnityEngine;

public class CloseCatDicDetail : MonoBehaviour
{

    public GameObject DictionaryDetail;
    public GameObject Pictures;
    public GameObject CatDetailBGPanel;
    public GameObject CatDicDetailCloseButton;
    //newのアイコン削除用
    public GameObject newIconObj;

	// Use this for initialization
	void Start ()
    {
        // GameObject.Find sees only active objects, so both must be active when Start runs.
        DictionaryDetail = GameObject.Find("DictionaryDetail");
        Pictures = GameObject.Find("Pictures");
    }

	
	// Update is called once per frame
	void Update ()
    {
	}

    public void CloseDictionaryDetail()
    {
        DictionaryDetail.SetActive(false);
        Pictures.SetActive(false);
        this.gameObject.SetActive(false);
        //newアイコンが設定されていないときだけ、図鑑ノードのnewアイコンを消す。
        if (newIconObj == null)
        {
            //名前の取得
            string Nodename = this.gameObject.name;
            //NodeのID部分だけ切り取る。
            string Nodeno = Nodename.Substring(7);
            // Substring(7) keeps everything after the first seven characters, so the name must
            // have more than seven. A matching DicListNode_ object must also be active for node to
            // be found.
            Debug.Log(Nodeno);
            //図鑑のノードを探して
            string NodeName = "DicListNode_" + Nodeno;
            GameObject node = GameObject.Find(NodeName);
            //なくす。
            if (node.transform.Find("NewImage(Clone)") != null)
            {
                GameObject icon = node.transform.Find("NewImage(Clone)").gameObject;
                Debug.Log("ノードのnewを消すよ");
                Destroy(icon);
            }
        }
        else
        {
            return;
        }

    }

}
