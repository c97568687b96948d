/*
 * Game-context list of IParticipantLeftListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class ParticipantLeftListenerComponent : IComponent
{
    public List<IParticipantLeftListener> value;
}
