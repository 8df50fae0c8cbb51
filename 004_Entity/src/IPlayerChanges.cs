/*
 * Collects settable markers of what changed for a player: flags, new mail and friend request
 * counts, unexchanged share codes and item counts. The experience gain is unsigned and so cannot
 * go negative, while the money and VIP deltas are signed and can record decreases.
 */
using System;
using System.Collections.Generic;

using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;

public interface IPlayerChanges
{
    bool GenerateRoomChange { get; set; }
    bool NewPokemonFromGenerateRoom { get; set; }
    uint NewIndividualMailCount { get; set; }
    uint NewFriendRequestCount { get; set; }
	bool IsKickOff{ get; set; }
	/// <summary>
	/// 没有兑换的分享码id
	/// </summary>
	List<string> NotExchangedOrders{ get; set; } 
	Dictionary<string,int> ItemWithCount{ get; set; } 

	/// <summary>
	/// 用户星级经验改变
	/// </summary>
	uint PlayerAddExp{ get; set; } 

	/// <summary>
	/// 用户金钱改变
	/// </summary>
	Int32 ChangePlayerRealMoney{ get; set; } 
	/// <summary>
	/// 用户金币改变
	/// </summary>
	Int64 ChangePlayerGameMoney{ get; set; }
	/// <summary>
	///vip等级改变量
	/// </summary>
	Int16 VipLevelChange{ get; set; } 
}
