/*
 * Core component holding the IDownloadGPGSListener objects registered on one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class DownloadGPGSListenerComponent : IComponent
{
    public List<IDownloadGPGSListener> value;
}
