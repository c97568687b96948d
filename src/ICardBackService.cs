/*
 * Card-back contract with the card-back list and an int-taking ownership callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface ICardBackService 
{
    List<CardBack> cardBackList {get;set;}

    Action<int> addCardBackToOwnedCardBacksAction { get; set; }

}
