/*
 * Holds the objects the BattleFinish event notifies, one list per listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class BattleFinishListenerComponent : IComponent
{
    public List<IBattleFinishListener> value;
}
