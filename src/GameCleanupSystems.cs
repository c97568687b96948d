/// <summary>
/// Collects the game context's cleanup systems into one feature, in the listed order, which is also
/// the order they run when the feature is cleaned up. The entries pair with component cleanup
/// attributes: EmojiChatComponent is marked Cleanup with DestroyEntity and
/// DestroyEmojiChatGameSystem appears here, so each emoji chat entity goes at the next cleanup
/// pass. EmojiChatView copies the sprite into its image when the event fires, so the picture
/// outlives the entity.
/// </summary>
public sealed class GameCleanupSystems : Feature {
    public GameCleanupSystems(Contexts contexts) {
        Add((Entitas.ISystem)new DestroyBluetoothPartnerDisconnectedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyBotCardBackAllowedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyCancelMatchMakingGameSystem(contexts));
        Add((Entitas.ISystem)new RemoveCardPoseInPlayerHandGameSystem(contexts));
        Add((Entitas.ISystem)new RemoveClickedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyEmojiChatGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyLeftRoomGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyLoserExitClickedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyMainMenuClickedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyMainMenuGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyMatchFoundMessageGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyMatchMakingClickedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyMatchMakingNotEnoghGoldErrorGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyOnlineChangeTurnGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyOnlineMidGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyOnlineWonByPlayerGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyParticipantLeftGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyPlayBackGroundSoundGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyPlaySfxSoundGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyReMatchClickGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyReMatchRequestReceivedGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyvalidateMatchMakingGameSystem(contexts));
        Add((Entitas.ISystem)new DestroyWinerExitClickedGameSystem(contexts));
    }
}
