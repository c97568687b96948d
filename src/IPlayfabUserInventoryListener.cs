/*
 * Callback that receives a core entity and its updated list of inventory strings.
 */
using System.Collections.Generic;

public interface IPlayfabUserInventoryListener
{
    void OnPlayfabUserInventory(CoreEntity entity, List<string> value);
}
