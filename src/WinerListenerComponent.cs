/*
 * Holds the listeners that WinerEventSystem calls with the winner's id.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class WinerListenerComponent : IComponent
{
    public List<IWinerListener> value;
}
