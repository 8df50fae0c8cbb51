/*
 * Collects per-player change data as flags, counters and deltas: gained experience, new mail and
 * friend request counts, real and game money changes and a VIP level change. The money and VIP
 * fields are signed, so they can carry decreases.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 一些Player的实体
/// </summary>
public class PlayerStatus : IPlayerChanges
{
    /// <summary>
    /// The constructor is private, so instances come from CreateDefault, with both collections
    /// empty.
    /// </summary>
    private PlayerStatus()
    {
        this.ItemWithCount = new Dictionary<string, int>();
        this.NotExchangedOrders = new List<string>();
    }

    public bool GenerateRoomChange
    {
        get; set;
    }

    public bool NewPokemonFromGenerateRoom
    {
        get; set;
    }

    public uint NewIndividualMailCount
    {
        get; set;
    }

    public uint NewFriendRequestCount
    {
        get; set;
    }

    public bool IsKickOff
    {
        get; set;
    }

    public List<String> NotExchangedOrders
    {
        get; set;
    }

    public Dictionary<string,int> ItemWithCount
    {
        get;set;
    }

    public uint PlayerAddExp
    {
        get; set;
    }

    public int ChangePlayerRealMoney
    {
        get; set;
    }

    public long ChangePlayerGameMoney
    {
        get; set;
    }

    public short VipLevelChange
    {
        get; set;
    }

    public static PlayerStatus CreateDefault()
    {
        return new PlayerStatus();
    }
}
