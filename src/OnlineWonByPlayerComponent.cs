/*
 * Game-context card type and number, destroyed with its entity at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Cleanup(CleanupMode.DestroyEntity)]
public class OnlineWonByPlayerComponent : IComponent
{
    public CardType type;
    public int cardNumber;
}
