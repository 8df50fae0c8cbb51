/*
 * Holds one recharge purchase: a map of string keys to ushort amounts, a base real-money count and
 * a list of strings for bought VIP boxes.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public class RechargeOrder : IEntity,IPurchaseRecord
{
    private bool _IsClientEntity;

    /// <summary>
    /// Both collections start empty, and CreateDefault just returns this constructor's result.
    /// </summary>
    public RechargeOrder()
    {
        this.OrderDetails = new Dictionary<string, ushort>();
        this.BuyVipBoxList = new List<string>();
    }

    public Dictionary<string,ushort> OrderDetails
    {
        get;set;
    }

    public uint BaseRealMoneyCount
    {
        get;set;
    }

    public List<String> BuyVipBoxList
    {
        get;set;
    }

    public static RechargeOrder CreateDefault()
    {
        RechargeOrder entity = new RechargeOrder();
        return entity;
    }

    public bool IsClientEntity
    {
        get
        {
            return this._IsClientEntity;
        }
    }
}
