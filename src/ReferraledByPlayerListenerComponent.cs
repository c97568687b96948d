/*
 * Core-context list of IReferraledByPlayerListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ReferraledByPlayerListenerComponent : IComponent
{
    public List<IReferraledByPlayerListener> value;
}
