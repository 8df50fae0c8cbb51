/*
 * Holds a list of EquipmentAttributeKind and an enabled flag for EquipResult. No body packing or
 * unpacking is overridden.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.EquipResult })]
public class EquipmentFlagData : ResponseBase
{
    // Stays null until it is assigned.
    List<EquipmentAttributeKind> equipment;

    public List<EquipmentAttributeKind> Equipment
    {
        get { return equipment; }
        set { equipment = value; }
    }

    bool mIsEnabled;

    public bool IsEnabled
    {
        get { return mIsEnabled; }
        set { mIsEnabled = value; }
    }

}
