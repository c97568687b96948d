/*
 * Groups the service "emit" systems into one Entitas feature. Entitas runs child systems in the
 * order they were added, so this constructor's order is the run order within each phase.
 */
using Entitas;

public class EmitServiceFeature : Feature
{
    public EmitServiceFeature(Contexts contexts) : base("EmitServiceFeature")
    {
        Add(new EmitInputServiceSystem(contexts));
        Add(new EmitGoogleAuthenticateServiceSystem(contexts));
        Add(new EmitMatchMakingServiceSystem(contexts));
        Add(new EmitMultiPlayerServiceSystem(contexts));
        Add(new EmitLifeCycleServiceSystem(contexts));
        Add(new EmitAdHandlerServiceSystem(contexts));
        Add(new EmitPlayWithFriendServiceSystem(contexts));
        Add(new EmitChatServiceSystem(contexts));
        Add(new EmitAvatarSystem(contexts));
        Add(new EmitUnityViewServiceSystem(contexts));
        Add(new EmitCardBackServiceSystem(contexts));
        Add(new EmitBluetoothService(contexts));
    }

    /// <summary>
    /// Adds nothing to the base behaviour, which executes each child in add order.
    /// </summary>
    public override void Execute()
    {
        base.Execute();
    }
}
