/*
 * Holds the listeners that TestViewEventSystem calls when TestView is set.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class TestViewListenerComponent : IComponent
{
    public List<ITestViewListener> value;
}
