/*
 * An empty component that must sit beside the aggregating analytic service on the same object.
 */
using _Game.Scripts.Behaviour.AnalyticServices;
using UnityEngine;

[RequireComponent(typeof(UnityAllAnalycticService))]
public class UnityFirebaseAnalyticService : MonoBehaviour {
}
