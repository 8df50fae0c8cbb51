/// <summary>
/// The game's resource texts are not in this code; these are plain stand-ins.
/// {0} of ArenaShopUniqueIndexFormat is the server id, {1} the arena shop guid.
/// </summary>
public static class TextResources
{
    public const string InvalidEntityType = "Invalid entity type";
    public const string ArenaShopUniqueIndexFormat = "{0}_{1}";
}

public enum GameMoneyType
{
    Default,
    LearnSkill,
    TransferRelic,
}

public enum MoneyChangeReason
{
    Default,
}

public enum TreeEvents
{
}

public class LevelInfo
{
    public uint MaxExp { get; set; }
}

public class BerryConfig
{
    public int BaseWaterCount { get; set; }
    public int WaterBonusCount { get; set; }
    public int MaxStealCount { get; set; }
}

public class ShopCostRecord
{
    public int MaxFightCount { get; set; }
    public int CircleRefreshCount { get; set; }
}

public class ChestDropInfo
{
}
