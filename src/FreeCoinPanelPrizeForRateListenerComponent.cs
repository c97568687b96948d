/*
 * Core component holding the IFreeCoinPanelPrizeForRateListener objects for that event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class FreeCoinPanelPrizeForRateListenerComponent : IComponent
{
    public List<IFreeCoinPanelPrizeForRateListener> value;
}
