/*
 * Owner ID of a card; its Self event calls CardView.OnPlayer.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Game, Event(EventTarget.Self)]
public class PlayerComponent : IComponent
{
    public int playerID;
}
