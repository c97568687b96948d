using Entitas;
using TMPro;
using UnityEngine;
/// <summary>
/// Writes the opponent's Instagram id into the label on each change.
/// </summary>
public class OpponentInstagramView:MonoBehaviour, IOpponentInstagramListener
{
    public TextMeshProUGUI txt;
    void Start()
    {
        var core = Contexts.sharedInstance.core.CreateEntity();
        core.AddOpponentInstagramListener(this);
    }

    public void OnOpponentInstagram(CoreEntity entity, string value)
    {
        txt.text = value;
    }
}
