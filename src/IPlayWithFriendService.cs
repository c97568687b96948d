/*
 * Contract for creating a match against a friend, plus two callbacks.
 */
using System;

public interface IPlayWithFriendService
{
    Action<string> OnPlayWithFriendInputFieldCompletionAction { get; set; }
    Action RemovePlayWithFriendNumberAction { get; set; }
    void CreateVsFriendMatch();
}
