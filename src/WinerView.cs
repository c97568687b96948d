/*
 * Fills in the end-of-match panel. CreateListener attaches this view to one game entity for all
 * ten listener types, and each generated event calls the matching On method. OnWiner opens the
 * panel, sets win and lose markers for both sides, places the local player's column at the bottom,
 * plays the win or lose sound and writes final scores. The other handlers write per-player tallies
 * and fixed bonus values into text fields through ConvertToPersian. No handler depends on another
 * having run.
 */
using UnityEngine;
using UnityEngine.UI;
using MyTextReader;
using TMPro;

public class WinerView : SceneListener, IWinerListener, IDahLooListener, IDoLooListener,IHaftKhajListener, IPlayer1AcesListener, IPlayer2AcesListener, IPlayer1JacksListener, IPlayer2JacksListener,IPlayer1SoorsListener,IPlayer2SoorsListener
{
    public GameObject winPanel;
    public Button VideoAdButton;

    /// <summary>
    /// Anchor positions for the two player columns; OnWiner moves each column parent to one of them
    /// according to the local player's ID.
    /// </summary>
    public Transform BotTransform, TopTransform;
    public GameObject Player1ParentGameObject, Player2ParentGameObject;
    public GameObject P1WinGameObject, P1LoseGameObject;
    public GameObject P2WinGameObject, P2LoseGameObject;

    public GameObject P1YourScoreGameObject,P2YourScoreGameObject;
    public GameObject P1EnemyScoreGameObject, P2EnemyScoreGameObject;

    
    public TextMeshProUGUI player1KhajText;
    public GameObject player1KhajIconGameObject;
    public TextMeshProUGUI player1JackText;
    public GameObject player1JackIconGameObject;
    public TextMeshProUGUI player1AceText;
    public GameObject player1AceIconGameObject;
    public TextMeshProUGUI player1DahlooText;
    public GameObject player1DahlooIconGameObject;
    public TextMeshProUGUI player1DolooText;
    public GameObject player1DolooIconGameObject;

    public TextMeshProUGUI player2KhajText;
    public GameObject player2KhajIconGameObject;
    public TextMeshProUGUI player2JackText;
    public GameObject player2JackIconGameObject;
    public TextMeshProUGUI player2AceText;
    public GameObject player2AceIconGameObject;
    public TextMeshProUGUI player2DahlooText;
    public GameObject player2DahlooIconGameObject;
    public TextMeshProUGUI player2DolooText;
    public GameObject player2DolooIconGameObject;
    
    public TextMeshProUGUI player1SoorText;
    public TextMeshProUGUI player2SoorText;

    public TextMeshProUGUI player1ScoreText;
    public TextMeshProUGUI player2ScoreText;
    public override void CreateListener()
    {
        // One entity carries all ten listener components. Each Add registers this view for one
        // event type, and because the events target Any, it receives them whichever entity raises
        // them.
        GameEntity winerEmptyEntity = Contexts.sharedInstance.game.CreateEntity();
        winerEmptyEntity.AddWinerListener(this);
        winerEmptyEntity.AddPlayer1AcesListener(this);
        winerEmptyEntity.AddPlayer2AcesListener(this);
        winerEmptyEntity.AddPlayer1JacksListener(this);
        winerEmptyEntity.AddPlayer2JacksListener(this);
        winerEmptyEntity.AddHaftKhajListener(this);
        winerEmptyEntity.AddDahLooListener(this);
        winerEmptyEntity.AddDoLooListener(this);
        winerEmptyEntity.AddPlayer1SoorsListener(this);
        winerEmptyEntity.AddPlayer2SoorsListener(this);
    }

    public void OnWiner(GameEntity entity, int winerPlayerID)
    {
        this.VideoAdButton.interactable = true;
        this.winPanel.SetActive(true);
        // Any ID other than 1 counts as player 2 winning; e.g. winerPlayerID 2 shows player 1 lose
        // and player 2 win.
        if (winerPlayerID == 1)
        {
            this.P1WinGameObject.SetActive(true);
            this.P1LoseGameObject.SetActive(false);

            this.P2WinGameObject.SetActive(false);
            this.P2LoseGameObject.SetActive(true);
        }
        else
        {
            this.P1WinGameObject.SetActive(false);
            this.P1LoseGameObject.SetActive(true);

            this.P2WinGameObject.SetActive(true);
            this.P2LoseGameObject.SetActive(false);
        }

        // Layout follows the local player, not the winner. With self ID 1, player 1's column goes
        // to BotTransform with the "your score" marker, and player 2 goes to TopTransform with the
        // enemy marker. Any other self ID swaps them.
        if (Contexts.sharedInstance.core.self.playerID == 1)
        {
            this.Player1ParentGameObject.transform.position = this.BotTransform.position;
            this.Player2ParentGameObject.transform.position = this.TopTransform.position;

            this.P1YourScoreGameObject.SetActive(true);
            this.P2YourScoreGameObject.SetActive(false);
            this.P1EnemyScoreGameObject.SetActive(false);
            this.P2EnemyScoreGameObject.SetActive(true);
        }
        else
        {
            this.Player2ParentGameObject.transform.position = this.BotTransform.position;
            this.Player1ParentGameObject.transform.position = this.TopTransform.position;

            this.P1YourScoreGameObject.SetActive(false);
            this.P2YourScoreGameObject.SetActive(true);
            this.P1EnemyScoreGameObject.SetActive(true);
            this.P2EnemyScoreGameObject.SetActive(false);
        }

       
        // The sound depends on whether the local player is the winner; e.g. winner 2 with self ID
        // 1 plays the lose sound.
        if (winerPlayerID == Contexts.sharedInstance.core.self.playerID)
        {
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(
                Contexts.sharedInstance.meta.soundService.Service.win);
        }
        else
        {
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(
                Contexts.sharedInstance.meta.soundService.Service.lose);
        }
        // Scores are read from the unique score components when OnWiner runs; later score changes
        // do not update these texts here.
        player1ScoreText.ConvertToPersian(Contexts.sharedInstance.game.player1Score.value.ToString());
        player2ScoreText.ConvertToPersian(Contexts.sharedInstance.game.player2Score.value.ToString());
    }


    public void OnDahLoo(GameEntity entity, int playerID)
    {
        // Both fields are cleared first. Then the player named by playerID gets the fixed value 3
        // and the other side gets a dash; any ID other than 1 counts as player 2.
        this.player1DahlooText.text = string.Empty;
        this.player2DahlooText.text = string.Empty;
        if (playerID == 1)
        {
            this.player1DahlooText.ConvertToPersian("3");
            this.player2DahlooText.text = "-";
        }
        else
        {
            this.player2DahlooText.ConvertToPersian("3");
            this.player1DahlooText.text = "-";
        }
    }

    public void OnDoLoo(GameEntity entity, int playerID)
    {
        // Same pattern as OnDahLoo, with the fixed value 2.
        this.player1DolooText.text = string.Empty;
        this.player2DolooText.text = string.Empty;
        if (playerID == 1)
        {
            this.player1DolooText.ConvertToPersian("2");
            this.player2DolooText.text = "-";
        }
        else
        {
            this.player2DolooText.ConvertToPersian("2");
            this.player1DolooText.text = "-";
        }
    }

    public void OnHaftKhaj(GameEntity entity, int playerID, int numberOfKhajs)
    {
        // Only the named player's icon and text are activated and show the fixed 7. The other
        // side's text gets a dash, but its active state is left as it was.
        if (playerID == 1)
        {
            this.player1KhajIconGameObject.SetActive(true);
            this.player1KhajText.gameObject.SetActive(true);
            this.player1KhajText.ConvertToPersian("7");
            this.player2KhajText.text = "-";
        }
        else
        {
            this.player2KhajIconGameObject.SetActive(true);
            this.player2KhajText.gameObject.SetActive(true);
            this.player2KhajText.ConvertToPersian("7");
            this.player1KhajText.text = "-";
        }
    }

    public void OnPlayer1Aces(GameEntity entity, int value)
    {
        // Each ace and jack handler activates that player's icon and text and passes the reported
        // count to ConvertToPersian; e.g. value 3 writes 3.
        this.player1AceIconGameObject.SetActive(true);
        this.player1AceText.gameObject.SetActive(true);
        this.player1AceText.ConvertToPersian(value.ToString());
    }

    public void OnPlayer2Aces(GameEntity entity, int value)
    {
        this.player2AceIconGameObject.SetActive(true);
        this.player2AceText.gameObject.SetActive(true);
        this.player2AceText.ConvertToPersian(value.ToString());
    }

    public void OnPlayer1Jacks(GameEntity entity, int value)
    {
        this.player1JackIconGameObject.SetActive(true);
        this.player1JackText.gameObject.SetActive(true);
        this.player1JackText.ConvertToPersian(value.ToString());
    }

    public void OnPlayer2Jacks(GameEntity entity, int value)
    {
        this.player2JackIconGameObject.SetActive(true);
        this.player2JackText.gameObject.SetActive(true);
        this.player2JackText.ConvertToPersian(value.ToString());
    }

    public void OnPlayer1Soors(GameEntity entity, int value)
    {
        // The count is multiplied by 5 before being appended to the fixed label; e.g. value 3
        // gives 15.
        player1SoorText.ConvertToPersian("امتياز سور: " + value * 5);
    }

    public void OnPlayer2Soors(GameEntity entity, int value)
    {
        player2SoorText.ConvertToPersian("امتياز سور: " + value * 5);
    }
}
