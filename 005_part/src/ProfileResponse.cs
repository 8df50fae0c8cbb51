[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 380 })]
public partial class ProfileResponse : ResponseBase {
    public DestinyTowerRecord Profile { get { return profile; } set { profile = value; } }
    #region Response unpack method
    // The whole body is one record decoded by PacketSerializers.ReadDestinyTowerState; its layout
    // is defined entirely by that helper.
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Profile = PacketSerializers.ReadDestinyTowerState(reader);
    }
    #endregion
    #region Response pack method
    // Packing delegates to the matching write helper, which must produce what
    // ReadDestinyTowerState consumes.
    protected override void PackResponseBody(IBinaryStream writer) {
        PacketSerializers.WriteDestinyTowerState(writer, Profile);
    }
    #endregion
}
