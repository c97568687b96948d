/// <summary>
/// Four card suits in alphabetical order, with underlying values 0 to 3.
/// </summary>
public enum CardType{
    Clubs,
    Diamonds,
    Hearts,
    Spades

}
