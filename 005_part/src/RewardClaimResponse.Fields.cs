/*
 * Holds claimed reward values plus a ShopData bonus, set through Bonus.
 */
using System.Collections.Generic;

public partial class RewardClaimResponse
{
    private List<AttributeValue> rewards;
    private ShopData bonus;
}
