/*
 * Holds a player's profile, progress, arena, social and guild data as plain properties. The
 * constructor is private, so a Player is built either empty through Create or as a field-by-field
 * copy of another IPlayer through CopyFrom. IsOnline and TotalFightPoint are the only members that
 * compute anything; the rest store what they are given. Equality goes by Id alone, so two copies
 * with different names or levels still count as equal. IsClientEntity has no setter, so it stays
 * false for every instance made here.
 */
using System ;

public class Player
    : IEquatable<IPlayer>
    , IPlayer
    , IEntity
{
    private Guid id ;
    private bool isClientEntity ;
    private bool isMale ;
    private string templateId ;
    private string name ;
    private byte level ;
    private uint exp ;
    private byte vipLevel ;
    private string avatarIconId ;
    private DateTime uploadAvatarTime ;
    private string title ;
    private uint fightPoint ;
    private uint pokemonCount ;
    private uint galleryPokemonCount ;
    private int arenaRank ;
    private DateTime lastActiveTime ;
    private int friendCount ;
    private uint playerFightPoint ;
    private Guid guildId ;
    private string guildName ;
    private ulong guildUlongId ;
    private ulong guildContribution ;
    private ulong totalGuildContributionOfHistory ;
    private uint num ;

    private Player ()
    {
    }
 
    public Guid Id {
        get => id;
        set =>id = value;
    }

    public bool IsClientEntity { get { return isClientEntity ; } } 

    public bool IsMale 
  {
      get { return isMale ; } 
      set 
      {
          isMale = value ;
      }
  }

    public string TemplateId 
  {
      get { return templateId ; } 
      set 
      {
          templateId = value ;          
      }
  }

    public string Name {
        get => name;
        set => name = value;
    }

    public byte Level {
        get => level;
        set => level = value;
    }
   
    public uint Exp {
        get => exp;
        set => exp = value;
    }

    public byte VipLevel {
        get => vipLevel;
        set => vipLevel = value;
    }

    public string AvatarIconId {
        get => avatarIconId;
        set => avatarIconId = value;
    }   

    public DateTime UploadAvatarTime {
        get => uploadAvatarTime;
        set => uploadAvatarTime = value;
    }

    public string Title {
        get => title;
        set => title = value;
    }

    public uint FightPoint {
        get => fightPoint;
        set => fightPoint = value;
    }

    public uint PokemonCount {
        get => pokemonCount;
        set => pokemonCount = value;
    }

    public uint GalleryPokemonCount {
        get => galleryPokemonCount;
        set => galleryPokemonCount = value;
    }

    public int ArenaRank {
        get => arenaRank;
        set => arenaRank = value;
    }

    public DateTime LastActiveTime {
        get => lastActiveTime;
        set => lastActiveTime = value;
    }

 
    /// <summary>
    /// Online means the last activity was at most 5 minutes before serverTime: with LastActiveTime
    /// 12:00, a serverTime of 12:05 gives true and 12:05:01 gives false. A LastActiveTime later
    /// than serverTime yields a negative span, which also counts as online.
    /// </summary>
    public bool IsOnline (DateTime serverTime)
    {
        if ( serverTime.Subtract ( LastActiveTime ).TotalMinutes <= 5 )
            return true ;

        return false ;
    }

    public int FriendCount 
    {
        get => friendCount ;
        set => friendCount = value ;
    }

    public uint PlayerFightPoint {
        get => playerFightPoint ;
        set => playerFightPoint = value ;
    }

    public uint TotalFightPoint {
        // Sum of the two uint fight points, for example 1000 + 250 gives 1250; a sum past
        // uint.MaxValue wraps around unless the build checks overflow.
        get => FightPoint + PlayerFightPoint ;
    }

    public Guid GuildId {
        get => guildId ;
        set => guildId = value ;
    }

    public string GuildName {
        get => guildName ;
        set => guildName = value ;
    }

    public ulong GuildUlongId {
        get => guildUlongId ;
        set => guildUlongId = value ;
    }

    public ulong GuildContribution {
        get => guildContribution ;
        set => guildContribution = value ;
    }

    public ulong TotalGuildContributionOfHistory {
        get => totalGuildContributionOfHistory ;
        set => totalGuildContributionOfHistory = value ;
    }

    public uint Num {
        get => num;
        set => num = value ;
    }

    public static Player Create ()
    {
        return new Player() ;
    }

    /// <summary>
    /// Copies each settable property from memberBase into a new Player; IsClientEntity is not
    /// copied and stays false. A null memberBase throws NullReferenceException at the first read.
    /// </summary>
    public static Player CopyFrom (IPlayer memberBase)
    {
        var member = new Player () ;
        member.Id = memberBase.Id ;
        member.IsMale = memberBase.IsMale ;
        member.TemplateId = memberBase.TemplateId ;
        member.Name = memberBase.Name ;
        member.Level = memberBase.Level ;
        member.Exp = memberBase.Exp ;
        member.VipLevel = memberBase.VipLevel ;
        member.AvatarIconId = memberBase.AvatarIconId ;
        member.UploadAvatarTime = memberBase.UploadAvatarTime ;

        member.Title = memberBase.Title ;
 
        member.FightPoint = memberBase.FightPoint ;

        member.PokemonCount = memberBase.PokemonCount ;
        member.GalleryPokemonCount = memberBase.GalleryPokemonCount ;

        member.ArenaRank = memberBase.ArenaRank ;

        member.LastActiveTime = memberBase.LastActiveTime ;

        member.FriendCount = memberBase.FriendCount ;

        // PlayerFightPoint is copied alongside FightPoint so the copy reports the same
        // TotalFightPoint.
        member.PlayerFightPoint = memberBase.PlayerFightPoint ;      
        member.GuildId = memberBase.GuildId ;
        member.GuildName = memberBase.GuildName ;

        member.GuildUlongId = memberBase.GuildUlongId ;
        member.GuildContribution = memberBase.GuildContribution ;
        member.TotalGuildContributionOfHistory = memberBase.TotalGuildContributionOfHistory ;

        member.Num = memberBase.Num ;

        return member ;
    }

    /// <summary>
    /// Compares Id only; a null other is unequal, and two players both left at Guid.Empty compare
    /// equal.
    /// </summary>
    public bool Equals (IPlayer other)
    {
        if ( other == null )
            return false ;
        
        return  other.Id == Id ;
    }
}
