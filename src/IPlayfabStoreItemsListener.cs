/*
 * Callback that receives a core entity and its updated list of store item strings.
 */
using System.Collections.Generic;

public interface IPlayfabStoreItemsListener
{
    void OnPlayfabStoreItems(CoreEntity entity, List<string> value);
}
