/*
 * MonoBehaviour implementing IProfileService with an empty body, holding no state.
 */
using UnityEngine;

public class ProfileService : MonoBehaviour, IProfileService
{
}
