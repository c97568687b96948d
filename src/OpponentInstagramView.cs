using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Writes the opponent's Instagram id into the label on each change.
/// </summary>
public class OpponentInstagramView:MonoBehaviour, IOpponentInstagramListener
{
    public TextMeshProUGUI txt;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentInstagramListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnOpponentInstagram(CoreEntity entity, string value)
    {
        txt.text = value;
    }
}
