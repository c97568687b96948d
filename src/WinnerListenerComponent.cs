/*
 * Holds the listeners that WinnerEventSystem calls for each flagged entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class WinnerListenerComponent : IComponent
{
    public List<IWinnerListener> value;
}
