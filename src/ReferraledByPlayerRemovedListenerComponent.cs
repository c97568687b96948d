/*
 * Core-context list of IReferraledByPlayerRemovedListener subscribers held per listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ReferraledByPlayerRemovedListenerComponent : IComponent
{
    public List<IReferraledByPlayerRemovedListener> value;
}
