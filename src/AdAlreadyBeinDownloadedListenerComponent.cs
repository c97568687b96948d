/*
 * Core component storing the listeners for the AdAlreadyBeinDownloaded event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class AdAlreadyBeinDownloadedListenerComponent : IComponent
{
    public List<IAdAlreadyBeinDownloadedListener> value;
}
