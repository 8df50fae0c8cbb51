/*
 * Response for PALE_BATTLE that holds a catalog id, a price, a one-byte currency value and a list
 * of Pokemon2 entries.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;


[PacketAttribute(new PacketCommand[] { PacketCommand.PALE_BATTLE })]
public partial class ShopItemInfo2 : ResponseBase
{
    private uint _catalogId;

    private uint _price;

    private byte _currency;

    public uint CatalogId
    {
        get { return _catalogId; }
        set { _catalogId = value; }
    }

    public uint Price
    {
        get { return _price; }
        set { _price = value; }
    }

    // Currency is a byte, so only values from 0 to 255 fit.
    public byte Currency
    {
        get { return _currency; }
        set { _currency = value; }
    }

    // Entries hands out the list itself, so a caller that changes the returned list changes this
    // response.
    public List<Pokemon2> Entries
    {
        get { return _entries; }
        set { _entries = value; }
    }
}
