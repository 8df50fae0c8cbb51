/*
 * Stores equipment attributes keyed by kind, at most one per kind.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PlayerEquipmentInfo
{
    private Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> _equipment;
}
