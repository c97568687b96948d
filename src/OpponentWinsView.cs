using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Shows the opponent's win count on each change.
/// </summary>
public class OpponentWinsView:MonoBehaviour,IOpponentWinsListener
{
    public TextMeshProUGUI OpponentWinTextMeshProUgui;
    void Start()
    {
        var core = Contexts.sharedInstance.core.CreateEntity();
        core.AddOpponentWinsListener(this);
    }

    public void OnOpponentWins(CoreEntity entity, int value)
    {
        OpponentWinTextMeshProUgui.text = value.ToString();
    }
}
