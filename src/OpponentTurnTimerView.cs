/*
 * Shows the opponent's remaining turn seconds as a whole number, truncating the fraction.
 */
using TMPro;

public class OpponentTurnTimerView : SceneListener, IOpponentTurnTimerListener
{
    public TextMeshProUGUI txt;
    public override void CreateListener()
    {
        Contexts.sharedInstance.game.CreateEntity().AddOpponentTurnTimerListener(this);
    }

    public void OnOpponentTurnTimer(GameEntity entity, float value)
    {
        // A negative value leaves the last label in place. For example, 11.98 shows "11" and 0.09
        // shows "0".
        if (value >= 0)
        {
            txt.text = ((int)(value)).ToString();
        }
    }
}
