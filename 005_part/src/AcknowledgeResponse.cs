[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 341 })]
public partial class AcknowledgeResponse : ResponseBase {
    private bool isAccepted;
    private bool isReady;
    public ScoreRecord Reply { get { return reply; } set { reply = value; } }
    public bool IsAccepted { get { return isAccepted; } set { isAccepted = value; } }
    public bool IsReady { get { return isReady; } set { isReady = value; } }
    #region Response unpack method
    // Unpacking reads the ready flag first and stops there if it is false, then the accepted flag,
    // and stops again if that is false, so Reply is read only when both flags are true; otherwise
    // the skipped properties keep whatever values they already had.
    protected override void UnpackResponseBody(IBinaryStream reader) {
        IsReady = reader.ReadBoolean();
        if (!IsReady) return;
        IsAccepted = reader.ReadBoolean();
        if (!IsAccepted) return;
        Reply = PacketSerializers.ReadScoreRecord(reader);
    }
    #endregion
    #region Response pack method
    // Packing mirrors the unpack order and the same two early exits, so a not-ready response
    // carries only the ready flag on the wire.
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(IsReady);
        if (!IsReady) return;
        writer.Write(IsAccepted);
        if (!IsAccepted) return;
        PacketSerializers.WriteScoreRecord(writer, Reply);
    }
    #endregion
}
