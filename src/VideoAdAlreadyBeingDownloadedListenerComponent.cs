/*
 * Holds the listeners called when a video ad is marked as already downloading.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class VideoAdAlreadyBeingDownloadedListenerComponent : IComponent
{
    public List<IVideoAdAlreadyBeingDownloadedListener> value;
}
