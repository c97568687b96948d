using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Writes the opponent's Telegram id into the label on each change.
/// </summary>
public class OpponentTelegramView:MonoBehaviour, IOpponentTelegramListener
{
    public TextMeshProUGUI txt;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentTelegramListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnOpponentTelegram(CoreEntity entity, string value)
    {
        txt.text = value;
    }
}
