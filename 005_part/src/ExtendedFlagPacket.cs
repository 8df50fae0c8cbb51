/// <summary>
/// Extends FlagCounterPacket with one unsigned 32-bit tag added after the base body. The wire order
/// is flag, level, sequence, tag.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.GetKnockoutLastBattle })]
public class ExtendedFlagPacket : FlagCounterPacket
{
    
    private uint tag;
    
    public ExtendedFlagPacket()
    {
    }
    
    public uint Tag
    {
        get
        {
            return this.tag;
        }
        set
        {
            this.tag = value;
        }
    }
    
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The base fields must be read first because the base class wrote them first.
        base.UnpackResponseBody(reader);
        this.tag = reader.ReadUInt32();
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        base.PackResponseBody(writer);
        writer.Write(this.tag);
    }
}
