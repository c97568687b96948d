/*
 * Collects forty-two game-context event systems into one Feature whose Execute runs them in the
 * listed order. The shown systems follow two patterns. BattleFinish and
 * BluetoothPartnerDisconnected notify listeners held by any entity in a listener group, while Card
 * and CardPoseInPlayerHand notify only listeners on the changed entity itself. Constructing the
 * feature creates every collector, so game-context changes are gathered from that point on.
 */
using Entitas;

public sealed class GameEventSystems : Feature
{
    public GameEventSystems(Contexts contexts)
    {
        // A listener called by a system higher in this list may add components that systems
        // further down report in the same pass. Changes aimed at earlier systems wait for the next
        // Execute.
        Add(new BattleFinishEventSystem(contexts));
        Add(new BluetoothPartnerDisconnectedEventSystem(contexts));
        // This system and the next reach only listeners attached to the changed entity, so a
        // listener must be registered on the very entity it observes.
        Add(new CardEventSystem(contexts));
        Add(new CardPoseInPlayerHandEventSystem(contexts));
        Add(new DahLooEventSystem(contexts));
        Add(new DoLooEventSystem(contexts));
        Add(new EmojiChatEventSystem(contexts));
        Add(new GameStartEventSystem(contexts));
        Add(new HaftKhajEventSystem(contexts));
        Add(new HiddenCardEventSystem(contexts));
        Add(new HiddenCardRemovedEventSystem(contexts));
        Add(new ImOutEventSystem(contexts));
        Add(new LeftRoomEventSystem(contexts));
        Add(new MainMenuEventSystem(contexts));
        Add(new MatchFinishEventSystem(contexts));
        Add(new MatchFoundMessageEventSystem(contexts));
        Add(new MatchFoundMessageReceivedRemovedEventSystem(contexts));
        Add(new MatchFoundMessageReceivedEventSystem(contexts));
        Add(new MatchMakingEventSystem(contexts));
        Add(new MatchMakingRemovedEventSystem(contexts));
        Add(new MidEventSystem(contexts));
        Add(new MidRemovedEventSystem(contexts));
        Add(new OpponentTurnTimerEventSystem(contexts));
        Add(new ParticipantLeftEventSystem(contexts));
        Add(new PlayAgainClickedEventSystem(contexts));
        Add(new PlayerEventSystem(contexts));
        Add(new Player1AcesEventSystem(contexts));
        Add(new Player1JacksEventSystem(contexts));
        Add(new Player1ScoreEventSystem(contexts));
        Add(new Player1SoorsEventSystem(contexts));
        Add(new Player2AcesEventSystem(contexts));
        Add(new Player2JacksEventSystem(contexts));
        Add(new Player2ScoreEventSystem(contexts));
        Add(new Player2SoorsEventSystem(contexts));
        Add(new RemainingDeckCardsEventSystem(contexts));
        Add(new SelectedCardEventSystem(contexts));
        Add(new SelectedForFishingEventSystem(contexts));
        Add(new SelectedForFishingRemovedEventSystem(contexts));
        Add(new TestViewEventSystem(contexts));
        Add(new TurnEventSystem(contexts));
        Add(new WinerEventSystem(contexts));
        Add(new WonByPlayerEventSystem(contexts));
    }
}
