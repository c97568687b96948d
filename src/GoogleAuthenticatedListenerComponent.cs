/*
 * Core-context listener list of IGoogleAuthenticatedListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class GoogleAuthenticatedListenerComponent : IComponent
{
    public List<IGoogleAuthenticatedListener> value;
}
