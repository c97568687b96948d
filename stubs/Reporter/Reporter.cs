// Stand-in for the in-game log viewer component: drawing it only prints.
using System;
using UnityEngine;

public class Reporter : MonoBehaviour
{
    public void OnGUIDraw() { Console.WriteLine("Reporter: draw log"); }
}
