/*
 * Holds one chat message's sender, receiver id, send time, channel and text, and renders them as a
 * pipe-separated line through ToString.
 */
using Dalnolio.Utilities;
using System;

public class ChatMessage: IChatMessage<Player>, IEntity
{
    #region Overrides

    public Player Sender { get; set; }

    public bool IsClientEntity { get; private set; }

    public System.Guid ReceiverId { get; set; }
    public DateTime SendTime { get; set; }
    public NetMessageChannel Channel { get; set; }
    public string Message { get; set; }
    public override string ToString()
	{
		// Sender must be set before this runs because Sender.Id is read directly; the other values
		// are formatted as they stand.
		return string.Format("FromId:{0}|ToId:{1}|SendTime:{2}|Channel:{3}|Content:{4}", Sender.Id, ReceiverId, SendTime, Channel, Message);
	}
    #endregion

    #region Constructors


    #endregion
}
