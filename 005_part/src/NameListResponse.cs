/*
 * Serializes, for Ranking, a one-byte name count followed by the names. After them come a rank
 * byte, a boolean flag and an AttributeKey.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// Ranking response: the names, then rank, flag and details.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.Ranking })]
public class NameListResponse : ResponseBase
{
    List<string> mNames;
    public List<string> Names
    {
        get { return mNames; }
        set { mNames = value; }
    }

    byte mRank;
    public byte Rank
    {
        get { return mRank; }
        set { mRank = value; }
    }

    bool mEnabled;
    public bool Enabled
    {
        get { return mEnabled; }
        set { mEnabled = value; }
    }

    AttributeKey mDetails;
    public AttributeKey Details
    {
        get { return mDetails; }
        set { mDetails = value; }
    }

    public NameListResponse()
    {
        // The list is created here because UnpackResponseBody adds to it directly.
        Names = new List<string>();
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // A one-byte count allows at most 255 names.
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            Names.Add(reader.ReadString());
        }
        Rank = reader.ReadByte();
        Enabled = reader.ReadBoolean();
        Details = PacketSerializers.ReadAttributeKey(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write((byte)Names.Count);
        foreach (string name in Names)
        {
            writer.Write(name);
        }
        writer.Write(Rank);
        writer.Write(Enabled);
        // The key is written with a writer.Write overload but read with
        // PacketSerializers.ReadAttributeKey, so the two must use the same layout.
        writer.Write(Details);
    }
}
