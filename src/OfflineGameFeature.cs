/// <summary>
/// Runs four systems in the order added: two reacting to the OfflineGame flag, the click handler
/// that sets it, and the chat-button toggle.
/// </summary>
public class OfflineGameFeature : Feature
{
    public OfflineGameFeature(Contexts contexts) : base("OfflineGameFeature")
    {
        Add(new AllowBotMatchWithOfflineGameSystem(contexts));
        Add(new SetBotMatchTimerWithOfflineGameStartSystem(contexts));
        Add(new CreateOfflineGameWithOfflineGameClickedSystem(contexts));
        Add(new TurnChatButtonWithGameStartSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
