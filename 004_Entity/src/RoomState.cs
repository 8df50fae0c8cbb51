/*
 * Holds one room's slot count, elapsed seconds and members keyed by Guid. The constructor creates
 * Members empty, while SlotCount and ElapsedSeconds start at zero. Nothing here ties the number of
 * members to SlotCount.
 */
using System;
using System.Collections.Generic;

public class RoomState
{
    private Int32 m_SlotCount;
    private UInt32 m_ElapsedSeconds;
    private Dictionary<Guid, PokemonExtraInfo> m_Members;

    public Int32 SlotCount { get { return m_SlotCount; } set { m_SlotCount = value; } }
    public UInt32 ElapsedSeconds { get { return m_ElapsedSeconds; } set { m_ElapsedSeconds = value; } }
    public Dictionary<Guid, PokemonExtraInfo> Members { get { return m_Members; } set { m_Members = value; } }

    public RoomState()
    {
        Members = new Dictionary<Guid, PokemonExtraInfo>();
    }
}
