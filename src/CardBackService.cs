using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the card backs of the picker; the inspector fills the underscored list.
/// </summary>
public class CardBackService : MonoBehaviour, ICardBackService
{
    public List<CardBack> _cardBackList;
    public List<CardBack> cardBackList { get => _cardBackList; set => _cardBackList = value; }
    public Action<int> addCardBackToOwnedCardBacksAction { get; set; }
}
