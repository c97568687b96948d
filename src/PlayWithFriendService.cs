/*
 * Validates the friend code typed into an input field and starts friend matchmaking. Valid input
 * goes to the completion action. Empty or invalid input asks for the friend number to be removed,
 * and invalid non-empty input also shows a message. CreateVsFriendMatch uses the friend's number
 * when one is stored, otherwise the own number, so both sides can reach the same match.
 */
using System;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
public class PlayWithFriendService:MonoBehaviour,IPlayWithFriendService
{
    public TMP_InputField inptfldTxt;
    public bool CheckEligibleCode(string str)
    {
        // Both the digits-only pattern and a length of exactly three must hold, so "123" passes
        // while "12" or "12a" fail.
        if (Regex.IsMatch(str, @"^[0-9]+$") && str.ToCharArray().Length == 3)
        {
            return true;
        }
        return false;
    }

    public Action<string> OnPlayWithFriendInputFieldCompletionAction { get; set; }
    public Action RemovePlayWithFriendNumberAction { get; set; }

    public void OnPlayWithFriendInputFieldCompletionActionInvoke(string value)
    {
        if (value!=string.Empty)
        {
            if (CheckEligibleCode(value))
            {
                OnPlayWithFriendInputFieldCompletionAction.Invoke(value);
            }
            else
            {
                // The message replaces the rejected text in the field.
                inptfldTxt.text = "Wrong Code ! Put 3 Numbers";
                RemovePlayWithFriendNumberAction.Invoke();
            }
        }
        else
        {
            RemovePlayWithFriendNumberAction.Invoke();
        }
    }

    /// <summary>
    /// Requires the own number to exist when no friend number is set, since the fallback reads it
    /// directly.
    /// </summary>
    public void CreateVsFriendMatch()
    {
        if (Contexts.sharedInstance.core.hasFriendPlayWithFriendNumber)
        {
            GameManager.instance.GetComponent<GoogleMatchMakingService>().PlayVsFriendMatchMaking(Contexts.sharedInstance.core.friendPlayWithFriendNumber.number);
        }
        else
        {
            GameManager.instance.GetComponent<GoogleMatchMakingService>().PlayVsFriendMatchMaking(Contexts.sharedInstance.core.myPlayWithFriendNumber.number);
        }
    }
}
