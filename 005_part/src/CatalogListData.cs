/*
 * Holds a list of EntryInfo for UnequipResult and does not override body packing or unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.UnequipResult })]
public class CatalogListData : ResponseBase
{
    List<EntryInfo> mCatalog;
    public List<EntryInfo> Catalog
    {
        get { return mCatalog; }
        set { mCatalog = value; }
    }
}
