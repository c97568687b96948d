/*
 * Subscribes at initialize to the view service's turn-confirmation event and copies each reported
 * value into the game context's MyTurnConfirmed flag.
 */
using Entitas;

public class EmitUnityViewServiceSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;

    public EmitUnityViewServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
        
    }

    public void Initialize()
    {
        this.contexts.meta.unityViewService.instance.MyTurnConfirmedAction += (isMyTurn) =>
        {
            this.contexts.game.isMyTurnConfirmed = isMyTurn;
        };
    }
}
