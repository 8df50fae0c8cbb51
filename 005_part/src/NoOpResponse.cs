/// <summary>
/// Response class mapped by its packet attribute to many packet commands that have no body of their
/// own. Both overrides are empty, so for every one of these commands nothing beyond what
/// ResponseBase itself handles is read or written. A new body-less command can be added to the
/// attribute list, but a command that carries body data needs its own class.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 3, (PacketCommand)(short) 6, (PacketCommand)(short) 23, (PacketCommand)(short) 583, (PacketCommand)(short) 24, (PacketCommand)(short) 60, (PacketCommand)(short) 61, (PacketCommand)(short) 62, (PacketCommand)(short) 81, (PacketCommand)(short) 83, (PacketCommand)(short) 84, (PacketCommand)(short) 87, (PacketCommand)(short) 104, (PacketCommand)(short) 105, (PacketCommand)(short) 106, (PacketCommand)(short) 109, (PacketCommand)(short) 213, (PacketCommand)(short) 212, (PacketCommand)(short) 308, (PacketCommand)(short) 307, (PacketCommand)(short) 305, (PacketCommand)(short) 309, (PacketCommand)(short) 420, (PacketCommand)(short) 9, (PacketCommand)(short) 480, (PacketCommand)(short) 481, (PacketCommand)(short) 354, (PacketCommand)(short) 346, (PacketCommand)(short) 482, (PacketCommand)(short) 345, (PacketCommand)(short) 347, (PacketCommand)(short) 353, (PacketCommand)(short) 348, (PacketCommand)(short) 426, (PacketCommand)(short) 217, (PacketCommand)(short) 218, (PacketCommand)(short) 510, (PacketCommand)(short) 427, (PacketCommand)(short) 555, (PacketCommand)(short) 400, (PacketCommand)(short) 1000, (PacketCommand)(short) 27, (PacketCommand)(short) 123, (PacketCommand)(short) 403 })]
public class NoOpResponse : ResponseBase {
    #region Response unpack method
    // Reads nothing, so the stream position is left where ResponseBase handed it over.
    protected override void UnpackResponseBody(IBinaryStream reader) {
    }
    #endregion
    #region Response pack method
    // Writes nothing, so the packed body for any of these commands is empty.
    protected override void PackResponseBody(IBinaryStream writer) {
    }
    #endregion
}
