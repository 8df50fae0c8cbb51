/*
 * Response body of a player id, a one-byte flags value, a quantity and a balance, handled by the
 * unpack and pack overrides of ResponseBase in one fixed order.
 */
using System;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 207 })]
public class EvolutionStatus : ResponseBase {
    private uint playerId;
    private byte flags;
    private uint quantity;
    private uint balance;
    public uint PlayerId { get { return playerId; } set { playerId = value; } }
    public byte Flags { get { return flags; } set { flags = value; } }
    public uint Quantity { get { return quantity; } set { quantity = value; } }
    public uint Balance { get { return balance; } set { balance = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        PlayerId = reader.ReadUInt32();
        // Flags is a single byte between 32-bit fields, so any mismatch in order or width between
        // reader and writer misaligns every later field.
        Flags = reader.ReadByte();
        Quantity = reader.ReadUInt32();
        Balance = reader.ReadUInt32();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(PlayerId);
        writer.Write(Flags);
        writer.Write(Quantity);
        writer.Write(Balance);
    }
    #endregion
}
