/// <summary>
/// The game's real gacha costs are not in this code; these are plain stand-in values.
/// </summary>
public abstract partial class GachaStrategy
{
    public const uint FreeRareGachaMoolaCost = 500;
    public const ulong RareGachaMoolaCost = 1000;
    public const int GameMoneyCostPerNormalGacha = 100;
    public const int RealMoneyCostPerRareGacha = 10;
}
