/*
 * Stores a random number from 100 to 999 as the core context's unique own play-with-friend number
 * when initialized, since the integer Random.Range leaves out its upper bound of 1000.
 */
using Entitas;
using UnityEngine;
public class CreateMyPlayWithFriendNumberSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public CreateMyPlayWithFriendNumberSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }
    public void Initialize()
    {
        contexts.core.ReplaceMyPlayWithFriendNumber(Random.Range(100,1000));
    }
}
