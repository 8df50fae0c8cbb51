/*
 * A plain guild record holding ids, level, name, member count, contribution total, president and
 * title. CreateDefault builds one with PresidentId set to Guid.Empty and Title set to an empty
 * string, and leaves every other member at its type default.
 */
using Dalnolio.Utilities;
using System;

public class GuildInfo : IEntity, IGuildInfo
{
    public Guid PresidentId
    {
        get;
        set;
    }

    public uint JoinInFightPointLimit
    {
        get;
        set;
    }

    public string Title
    {
        get;
        set;
    }

    public ulong GuildULongId
    {
        get;
        set;
    }

    #region Overrides

    public System.Guid Id { get; set; }
    public byte Level { get; set; }
    public string Name { get; set; }
    public ushort MemberCount { get; set; }
    public bool IsClientEntity { get; private set; }
    public ulong TotalContribution { get; set; }
    public static GuildInfo CreateDefault()
    {
        // Name is not set here, so a default guild has a null Name alongside an empty Title, and
        // readers must handle that.
        GuildInfo guild = new GuildInfo();
        guild.PresidentId = System.Guid.Empty;
        guild.Title = string.Empty;
        return guild;
    }
    #endregion
}
