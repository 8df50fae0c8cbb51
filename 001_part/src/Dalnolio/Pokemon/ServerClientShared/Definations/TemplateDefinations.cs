/*
 * Marker interface ITemplate, which RelicTemplate implements for the template cache, plus six
 * enums with no members.
 */
namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    public interface ITemplate
    {
    }

    public enum CategoryInfo
    {
    }

    public enum RarityInfo
    {
    }

    public enum EffectInfo
    {
    }

    public enum PrimaryTypeInfo
    {
    }

    public enum GrowthRateInfo
    {
    }

    public enum TeamInfo
    {
    }
}
