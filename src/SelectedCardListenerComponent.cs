using System.Collections.Generic;
using Entitas;

[Game]
public class SelectedCardListenerComponent : IComponent
{
    /// <summary>
    /// Listeners for this entity only; called in list order from a copy.
    /// </summary>
    public List<ISelectedCardListener> value;
}
