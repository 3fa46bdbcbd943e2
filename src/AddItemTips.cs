/*
 * Spawns a short-lived tip from the shared static ItemPrefab and animates it, either with the
 * prefab's DOTween animation or along a fixed three-node iTween path, before destroying it.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
public class AddItemTips : MonoBehaviour
{
    /// <summary>
    /// Must be set before either Show method is called.
    /// </summary>
    public static GameObject ItemPrefab { get; set; }

    public static void ShowItemTip(Transform trans)
    {
        GameObject item = GameObject.Instantiate(ItemPrefab, trans);
        item.transform.parent = GameObject.Find("Canvas").transform;
        // Copies trans's position relative to its own parent into the new parent's space.
        item.transform.localPosition = trans.localPosition;

        DOTweenAnimation dot =  item.GetComponent<DOTweenAnimation>();
        dot.DOPlayForward();
        GameObject.Destroy(item, 1f);
    }


    public static void ShowItemTipWithItween(Transform trans, string parentName)
    {
        GameObject item = GameObject.Instantiate(ItemPrefab, trans);
        item.transform.parent = GameObject.Find(parentName).transform;
        item.transform.localPosition = trans.localPosition;

        iTweenPath tweenPath = item.AddComponent<iTweenPath>();
        tweenPath.pathName = "New Path 1";
        tweenPath.pathVisible = true;
        tweenPath.nodeCount = 3;
        tweenPath.nodes = coinPath();

        // Fetched by the name just assigned; the 5-second lifetime below equals the tween time.
        Vector3[] path = iTweenPath.GetPath("New Path 1");
        iTween.MoveTo(item, iTween.Hash("path", path, "time", 5, "easetype", iTween.EaseType.spring));
        GameObject.Destroy(item, 5f);
    }

    /// <summary>
    /// Starts at the origin, then 10 units right and 50, then 70, units up.
    /// </summary>
    static List<Vector3> coinPath() {
        var listPath = new List<Vector3>(){
            new Vector3(0, 0, 0),
            new Vector3(0+10, 0+50, 0),
            new Vector3(0+10, 0+70, 0),
        };
        return listPath;
    }
}
