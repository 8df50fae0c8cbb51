/*
 * Carries a tier, a slot, an expiry value and an active flag. UnpackResponseBody reads them in
 * exactly the order PackResponseBody writes them, so the two methods must change together.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;


[PacketAttribute(new PacketCommand[] { PacketCommand.TIER_SLOT })]
public class TierSlotResponse : ResponseBase
{
    private byte _tier;

    private byte _slot;

    // Expiry is an unsigned 64-bit value passed through as is, and no conversion to a date happens
    // here.
    private ulong _expiry;

    private bool _isActive;

    public TierSlotResponse()
    {
    }

    public byte Tier
    {
        get { return _tier; }
        set { _tier = value; }
    }

    public byte Slot
    {
        get { return _slot; }
        set { _slot = value; }
    }

    public ulong Expiry
    {
        get { return _expiry; }
        set { _expiry = value; }
    }

    public bool IsActive
    {
        get { return _isActive; }
        set { _isActive = value; }
    }

    // Reads go Tier, Slot, Expiry, IsActive. Moving any one of them shifts every field after it.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Tier = reader.ReadByte();
        Slot = reader.ReadByte();
        Expiry = reader.ReadUInt64();
        IsActive = reader.ReadBoolean();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Tier);
        writer.Write(Slot);
        writer.Write(Expiry);
        writer.Write(IsActive);
    }

}
