/*
 * NoInternetView adds itself here in Start and hears OnNoInternet.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class NoInternetListenerComponent : IComponent
{
    public List<INoInternetListener> value;
}
