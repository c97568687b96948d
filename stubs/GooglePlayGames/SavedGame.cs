// Stand-in for Google Play Games saved games: keeps the last committed save in memory.
using System;

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success }

    public interface ISavedGameMetadata { }

    public class SavedGameMetadataUpdate
    {
        public string Description;

        public class Builder
        {
            readonly SavedGameMetadataUpdate update = new SavedGameMetadataUpdate();
            public Builder WithUpdatedDescription(string description) { update.Description = description; return this; }
            public SavedGameMetadataUpdate Build() { return update; }
        }
    }

    public class SavedGameClient
    {
        byte[] saved = new byte[0];

        public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate update, byte[] data, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            Console.WriteLine("Play Games: save " + data.Length + " bytes (" + update.Description + ")");
            // Keeps the caller's array itself, so changing it afterward changes what
            // ReadBinaryData gives back.
            saved = data;
            callback(SavedGameRequestStatus.Success, metadata);
        }

        public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> callback)
        {
            Console.WriteLine("Play Games: read save");
            callback(SavedGameRequestStatus.Success, saved);
        }
    }
}
