using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;


[PacketAttribute(new PacketCommand[] { PacketCommand.EQUIPLEVELUP })]
public partial class PlayerEquipmentInfo : ResponseBase
{
    private uint _playerId;

    private ulong _lastSync;

    private uint _version;

    private uint _flags;

    // Dictionary keys are unique, so each EquipmentAttributeKind maps to at most one equipment attribute.
    // Assigning a new dictionary replaces the whole set.
    public Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> Equipment
    {
        get { return _equipment; }
        set { _equipment = value; }
    }

    public uint PlayerId
    {
        get { return _playerId; }
        set { _playerId = value; }
    }

    public ulong LastSync
    {
        get { return _lastSync; }
        set { _lastSync = value; }
    }

    public uint Version
    {
        get { return _version; }
        set { _version = value; }
    }

    // Flags is an unsigned 32-bit value.
    public uint Flags
    {
        get { return _flags; }
        set { _flags = value; }
    }
}
