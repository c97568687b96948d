/*
 * Holds the listeners the AlreadyRewardedFromRate event calls when that flag is added.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class AlreadyRewardedFromRateListenerComponent : IComponent
{
    public List<IAlreadyRewardedFromRateListener> value;
}
