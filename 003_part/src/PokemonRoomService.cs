/*
 * Locks a pokemon into a room for a player, applies stats or consumes items, and checks room
 * membership and creator rights. The checked methods throw for non-client entities before changing
 * anything, while AssignPokemonRoomUnchecked makes the same three changes without those checks.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PokemonRoomService : GameContext
{
    public PokemonRoomService()
    {
    }

    public void AssignPokemonToRoom(PlayerEntity player, Pokemon2 taskRoom, ulong roomId)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);

        }
        if (!((IEntity)taskRoom).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        
        // Both entities are checked before any write, so a rejected call leaves neither changed.
        taskRoom.IsLock = true;
        player.GenerateRoomId = roomId;
        player.AddPokemon(taskRoom.Id);
    }

    public void ApplyLockChange(PlayerState playerState, PokemonStats stats, ItemInventory gachaPlayer, bool applyStats, uint amount, bool consumeItem)
    {
        if (!((IEntity)gachaPlayer).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        // Only the inventory is checked here. The stats update and the item use each run on their
        // own flag, so either, both or neither may happen.
        if (applyStats)
        {
            stats.Apply(playerState, amount);
        }
        if (consumeItem)
        {
            ConsumeItem(gachaPlayer);
        }
    }

    public void AssignPokemonRoomUnchecked(PlayerEntity player, Pokemon2 taskRoom, ulong roomId)
    {
        taskRoom.IsLock = true;
        player.GenerateRoomId = roomId;
        player.AddPokemon(taskRoom.Id);
    }

    public bool IsRoomAvailable(PlayerState playerState, ulong id)
    {
        // Returns the player's membership in the room with this id, as PlayerState reports it.
        return playerState.IsInRoomWithId(id);
    }

    public bool IsCreatorOf(Guid playerId, IGroup room)
    {
        if (!((IEntity)room).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }

        return room.IsCreator(playerId);
    }
    
    private TemplateWithCount HasEnoughOpenMaleChestItem(ItemInventory player)
    {
        return player.HasEnoughItem(Config.MaleGenerateItem, 1);
    }
}
