/*
 * Response for two packet commands that reports a level, an experience value, item counts,
 * attribute rewards and an optional shop bonus. Unpacking reads the level and experience, then a
 * one-byte count with that many id and count pairs, then a one-byte count with that many attribute
 * values, then a bonus flag. The shop data follows only when the flag is true. Packing writes the
 * same fields in the same order with the same early return.
 */
using SharedDefinations = Dalnolio.Pokemon.ServerClientShared.Definations;

using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 323, (PacketCommand)(short) 334 })]
public partial class RewardClaimResponse : ResponseBase {
    private uint level;
    private ulong experience;
    private List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> items;
    private bool hasBonus;
    public uint Level { get { return level; } set { level = value; } }
    public ulong Experience { get { return experience; } set { experience = value; } }
    public List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> Items { get { return items; } set { items = value; } }
    public List<AttributeValue> Rewards { get { return rewards; } set { rewards = value; } }
    public bool HasBonus { get { return hasBonus; } set { hasBonus = value; } }
    public ShopData Bonus { get { return bonus; } set { bonus = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Level = reader.ReadUInt32();
        byte count;
        Experience = reader.ReadUInt64();
        // Items are appended for as many entries as the one-byte prefix gives; for example a
        // prefix of 2 reads two id and count pairs before the rewards prefix.
        for (count = reader.ReadByte(); count > 0; count -- ) {
            Items.Add(new Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount {
                TemplateId = reader.ReadString(),
                Count = reader.ReadByte()});
        }
        // The rewards prefix is read into the same counter, which the item loop has already run
        // down to zero.
        for (count = reader.ReadByte(); count > 0; count -- ) {
            Rewards.Add(PacketSerializers.ReadAttributeValue(reader));
        }
        HasBonus = reader.ReadBoolean();
        // When the flag is false no shop data follows, and Bonus keeps whatever value it had
        // before unpacking.
        if (!HasBonus) return;
        Bonus = PacketSerializers.ReadShopState(reader);
    }
    #endregion
    #region Response pack method
    // The write order has to match unpacking exactly, including writing the flag before the
    // conditional shop data.
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Level);
        writer.Write(Experience);
        writer.Write((byte)Items.Count);
        foreach (var item in Items) {
            writer.Write(item.TemplateId);
            writer.Write((byte)item.Count);
        }
        writer.Write((byte)Rewards.Count);
        foreach (var reward in Rewards)
            PacketSerializers.WriteAttributeValue(writer, reward);
        writer.Write(HasBonus);
        if (!HasBonus) return;
        PacketSerializers.WriteShopState(writer, Bonus);
    }
    #endregion
}
