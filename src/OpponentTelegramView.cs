using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Writes the opponent's Telegram id into the label on each change.
/// </summary>
public class OpponentTelegramView:MonoBehaviour, IOpponentTelegramListener
{
    public TextMeshProUGUI txt;
    void Start()
    {
        var core = Contexts.sharedInstance.core.CreateEntity();
        core.AddOpponentTelegramListener(this);
    }

    public void OnOpponentTelegram(CoreEntity entity, string value)
    {
        txt.text = value;
    }
}
