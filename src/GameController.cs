/*
 * Exposes the most recently awakened instance as a static singleton. MakeCat picks a random owned
 * cat from CatManager and loads its prefab from Resources by number. It then spawns the prefab at
 * a random point in a 4-by-4 square centred on the origin.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    public static GameController instance;

    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
    }
    private void MakeCat()
    {
        List<CatManager.CatTag> allCats = CatManager.instance.getCatsList();
        // With no owned cats it returns early, which also keeps the modulo below from dividing by
        // zero.
        if (allCats.Count == 0)
        {
            return;
        }

        // The integer Range excludes its upper bound, giving 0 to 99998, which is then folded onto
        // the list. For example, a roll of 12345 with 4 cats picks index 1.
        CatManager.CatTag catTag = allCats[UnityEngine.Random.Range(0, 99999) % allCats.Count];
        // Uses the enum's numeric value, so tag 7 loads "Prefabs/cat007".
        String catName = "cat" + ((int)catTag).ToString("D3");
        GameObject newCat = (GameObject)Resources.Load("Prefabs/" + catName);
        Instantiate(newCat, new Vector3(UnityEngine.Random.Range(-2.0f, 2.0f), UnityEngine.Random.Range(-2.0f, 2.0f), 0), Quaternion.identity);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
