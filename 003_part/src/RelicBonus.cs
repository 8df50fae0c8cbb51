/*
 * Computes relic fight point values, costs and attribute totals for CurrentPokemon, and moves its
 * relics onto another equipment. Per-relic values come from templates fetched with
 * Resources.FindTemplateFromCache and indexed by each relic's level. ApplyRelics charges the
 * player RelicFightPoint in game money and copies every relic to the target. It then adjusts the
 * player's relic totals according to which side is equipped and clears the source.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class RelicBonus : GameContext
{
    private uint relicFightPoint = 0;
    public uint GetFightPointBonus(int level)
    {
        // Any nonzero level yields 8 times RelicBase times RelicFactor squared, while level 0
        // yields 5 times the same product.
        if (level != 0)
            return 8u * GameConstants.RelicBase * GameConstants.RelicFactor * GameConstants.RelicFactor;
        else
            return 5u * GameConstants.RelicBase*GameConstants.RelicFactor * GameConstants.RelicFactor;
    }

    public uint GetFightPointFromLevel(int level)
    {
        // Grows with the square of the level: level 3 gives 9 times RelicBase, and a negative
        // level gives the same as its positive.
        return (uint)(GameConstants.RelicBase * level * level);
    }

    public uint GetRelicAttributeTotalA()
    {
        uint result = 0;


        foreach (RelicAttribute relicAttribute in CurrentPokemon.RelicAttributes.Values)
        {
            RelicTemplate oldTemplate = Resources.FindTemplateFromCache<RelicTemplate>(relicAttribute.TemplateId);
            // Relics already at their template's max level add nothing; the others add the table
            // entry at their current level.
            if (relicAttribute.Level == oldTemplate.MaxLevel)
                continue;

            result += oldTemplate.MaxAttribute[relicAttribute.Level].AttributeA;
        }
        return result;
    }

    public uint GetRelicAttributeTotalB()
    {
        uint result = 0;


        foreach (RelicAttribute relicAttribute in CurrentPokemon.RelicAttributes.Values)
        {
            RelicTemplate oldTemplate = Resources.FindTemplateFromCache<RelicTemplate>(relicAttribute.TemplateId);
            // Same filtering as GetRelicAttributeTotalA, summing AttributeB instead.
            if (relicAttribute.Level == oldTemplate.MaxLevel)
                continue;

            result += oldTemplate.MaxAttribute[relicAttribute.Level].AttributeB;
        }
        return result;
    }

    public uint RelicFightPoint
    {
        get
        {
            // Cached in relicFightPoint once nonzero; a total of 0 is recomputed on every read.
            if (relicFightPoint == 0)
                foreach (RelicAttribute relicAttribute in CurrentPokemon.RelicAttributes.Values)
                {
                    RelicTemplate template = Resources.FindTemplateFromCache<RelicTemplate>(relicAttribute.TemplateId);
                    relicFightPoint +=template.MaxAttribute[relicAttribute.Level].FightPoint;
                }
            return relicFightPoint;
        }
    }
    public void ApplyRelics(PlayerState player, Equipment target)
    {
        PlayerState payer = player;

        // The charge comes first and clamps at zero if the player is short, so the transfer goes
        // ahead regardless.
        payer.ConsumeGameMoney(RelicFightPoint, RelicFightPoint, GameMoneyType.TransferRelic, "");

        foreach (RelicAttribute relicAttribute in CurrentPokemon.RelicAttributes.Values)
        {

            target.AddRelicAttribute(relicAttribute.TemplateId, relicAttribute.Level, relicAttribute.AttributeValue);
            RelicTemplate template = Resources.FindTemplateFromCache<RelicTemplate>(relicAttribute.TemplateId);
            // Equipped status decides the player's relic totals: the source's value is removed if
            // the source was equipped and added if the target is. When both are equipped, the two
            // changes cancel.
            if (CurrentPokemon.IsEquipped)
                player.ChangeRelic(template.LinkedRelic, (short)-relicAttribute.AttributeValue);
            if (target.IsEquipped)
                player.ChangeRelic(template.LinkedRelic, (short)relicAttribute.AttributeValue);
        }
        // Cleared only after every relic is copied, since the loop reads from this collection.
        CurrentPokemon.ClearRelicAttributes();
    }
    public ulong GetUnlockCost(byte level)
    {
        // Only level 0 has a cost, 20 times RelicBase times RelicFactor squared; every other level
        // unlocks for free.
        if (level != 0)
            return 0;
        else
            return (ulong)(20 * GameConstants.RelicBase * GameConstants.RelicFactor * GameConstants.RelicFactor);
    }

    public string GetQualityName(byte level)
    {
        // Levels 1 to 3 each return a string from StringDecryptor with its own key; any other
        // level returns an empty string.
        switch (level)
        {
            case 1:
                return  StringDecryptor.DecryptString("", 58501);
            case 2:
                return  StringDecryptor.DecryptString("", 63642);
            case 3:
                return  StringDecryptor.DecryptString("", 58459);
            default:
                return  "";
        }
    }
}
