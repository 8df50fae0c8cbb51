using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PokemonRoomService : GameContext
{
    public PokemonRoomService()
    {
    }

    public void AssignPokemonToRoom(PlayerData player, TaskRoom taskRoom, ulong roomId)
    {
        if (!((IClientEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);

        }
        if (!((IClientEntity)taskRoom).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        
        taskRoom.IsLock = true;
        player.GenerateRoomId = roomId;
        player.AddPokemon(taskRoom.Id);
    }

    public void ApplyLockChange(PlayerState playerState, PokemonStats stats, GachaPlayer gachaPlayer, bool applyStats, uint amount, bool consumeItem)
    {
        if (!((IClientEntity)gachaPlayer).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        if (applyStats)
        {
            stats.Apply(playerState, amount);
        }
        if (consumeItem)
        {
            ConsumeItem(gachaPlayer);
        }
    }

    public void AssignPokemonRoomUnchecked(PlayerData player, TaskRoom taskRoom, ulong roomId)
    {
        taskRoom.IsLock = true;
        player.GenerateRoomId = roomId;
        player.AddPokemon(taskRoom.Id);
    }

    public bool IsRoomAvailable(PlayerState playerState, ulong id)
    {
        return playerState.IsInRoomWithId(id);
    }

    public bool IsCreatorOf(Guid playerId, OwnedRoom room)
    {
        if (!((IClientEntity)room).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }

        return room.IsCreator(playerId);
    }
    
    private ItemInfo HasEnoughOpenMaleChestItem(GachaPlayer player)
    {
        return player.HasEnoughItem(Config.MaleGenerateItem, 1);
    }
}
