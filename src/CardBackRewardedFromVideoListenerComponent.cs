/*
 * Holds views such as CardBackRewardedView, called with the rewarded card-back index.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class CardBackRewardedFromVideoListenerComponent : IComponent
{
    public List<ICardBackRewardedFromVideoListener> value;
}
