/*
 * Shows the current round as text, based on how many cards are left in the deck. CreateListener
 * puts this view on a new game entity as a listener for every RemainingDeckCards change.
 */
using MyTextReader;
using TMPro;

public class DeckView : SceneListener, IRemainingDeckCardsListener
{
    public TextMeshProUGUI deckText;
    public override void CreateListener()
    {
        Contexts.sharedInstance.game.CreateEntity().AddRemainingDeckCardsListener(this);
    }

    public void OnRemainingDeckCards(GameEntity entity, int value)
    {
        // The count falls into bands of eight cards. For example, 20 is not below 16 but is below
        // 24, so the text from the 24 branch is shown. A value of 52 or more leaves the text as it
        // is.
        if (value < 8)
        {
            TextReader.ConvertToPersian(deckText, "دست آخر");
        }
        else if (value < 16)
        {
            TextReader.ConvertToPersian(deckText, "دست پنجم");
        }
        else if (value < 24)
        {
            TextReader.ConvertToPersian(deckText, "دست چهارم");
        }
        else if (value < 32)
        {
            TextReader.ConvertToPersian(deckText, "دست سوم");
        }
        else if (value < 40)
        {
            TextReader.ConvertToPersian(deckText, "دست دوم");
        }
        else if (value < 52)
        {
            TextReader.ConvertToPersian(deckText, "دست اول");
        }
    }
}
