/*
 * Carries a player Guid followed by the player name for ChangePlayerStateInvasionBroadcast. Both
 * directions use the same two fields in the same order.
 */
using System;

[PacketAttribute(new PacketCommand[] { PacketCommand.ChangePlayerStateInvasionBroadcast })]
public class GuidAndStringResponse : ResponseBase
{
    Guid mPlayerId;

    public Guid PlayerId
    {
        get { return mPlayerId; }
        set { mPlayerId = value; }
    }

    string mPlayerName;

    public string PlayerName
    {
        get { return mPlayerName; }
        set { mPlayerName = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        PlayerId = reader.ReadGuid();
        PlayerName = reader.ReadString();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(PlayerId);
        writer.Write(PlayerName);
    }
}
