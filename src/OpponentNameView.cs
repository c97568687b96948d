using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Writes the opponent's name into the label on each change.
/// </summary>
public class OpponentNameView:MonoBehaviour, IOpponentNameListener
{
    public TextMeshProUGUI OpponentNameTextMeshProUgui;
    void Start()
    {
        var core = Contexts.sharedInstance.core.CreateEntity();
        core.AddOpponentNameListener(this);
    }

    public void OnOpponentName(CoreEntity entity, string value)
    {
        OpponentNameTextMeshProUgui.text = value;
    }
}
