/*
 * Holds an arena shop's items keyed by byte slot, plus its last refresh time and manual refresh
 * count. The constructor is private, so instances come only from Create, which starts with an
 * empty slot dictionary. GetShopItem and UpdateShopItemState check for the slot first, so a
 * missing slot gives null or does nothing rather than throwing KeyNotFoundException.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations ;

public class ArenaShop
    :IArenaShop
    ,IEntity
{
    private System.DateTime lastRefreshTime ;
    private ushort manualRefreshShopItemsCount ;
    private bool isClientEntity ;
    private Dictionary<byte, ArenaShopItemInfo> shopItems ;

    private ArenaShop ()
    {
        ShopItems = new Dictionary<byte, ArenaShopItemInfo>() ;
    }

    public System.DateTime LastRefreshTime {
        get => lastRefreshTime;
        set => lastRefreshTime = value;
    }

    public ushort ManualRefreshShopItemsCount
    {
        get => manualRefreshShopItemsCount;
        set => manualRefreshShopItemsCount = value;
    }

    public bool IsClientEntity { get { return isClientEntity ; } set { isClientEntity = value ; } } 

    public Dictionary<byte, ArenaShopItemInfo> ShopItems { 
        get { return shopItems ; } 
        set 
        {
            shopItems = value ;
        }
    }
    
    public ArenaShopItemInfo GetShopItem (byte slot)
    {
        if ( !ShopItems.ContainsKey ( slot ))
            return null ;

        return ShopItems [slot] ;
    }

    public void UpdateShopItemState (byte slot , bool haveBeenSold)
    {
        if ( !ShopItems.ContainsKey ( slot ))
            return ;

        // Changes the object held in the dictionary, so a caller already holding it from
        // GetShopItem sees the new state.
        ShopItems [slot].HaveBeenSold = haveBeenSold ;
    }  
    

    public static ArenaShop Create ()
    {
        return new ArenaShop() ;
    }
}
