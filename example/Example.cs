// Plays the host's part, as Unity would, on the stand-ins of stubs/.
using System;
using DG.Tweening;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        new GameObject("Canvas");
        AddItemTips.ItemPrefab = new GameObject("Tip");
        AddItemTips.ItemPrefab.AddComponent<DOTweenAnimation>();
        // args[0] and args[1] become x and y, so fewer than two arguments or unparsable text
        // throws before any tip is shown.
        Transform point = new() { localPosition = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0) };
        AddItemTips.ShowItemTip(point);
        GameObject tip = GameObject.Find("Tip(Clone)");
        // Reads the clone's own DOTweenAnimation, a copy made at instantiation, not the prefab's.
        Console.WriteLine($"tip at {tip.transform.localPosition}, playing: {tip.GetComponent<DOTweenAnimation>().playing}");
        AddItemTips.ShowItemTipWithItween(point, "Canvas");
        // After this wait, Find skips any clone whose Destroy delay has passed.
        System.Threading.Thread.Sleep(1500);
        Console.WriteLine($"coin at {GameObject.Find("Tip(Clone)").transform.localPosition}");
    }
}
