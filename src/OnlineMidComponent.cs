/*
 * Game-context card type and number; cleanup destroys the carrying entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Cleanup(CleanupMode.DestroyEntity)]
public class OnlineMidComponent : IComponent
{
    public CardType type;
    public int cardNumber;
}
