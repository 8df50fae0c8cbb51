/*
 * Plain data holder pairing an owner value, a label, a session Guid and a list of player stats;
 * the constructor starts the list and label empty.
 */
using System;
using System.Collections.Generic;

public class ArenaSnapshot
{
    private SettingFlags owner;

    private string label;

    private Guid sessionId;

    private List<PlayerStats> slots;

    public ArenaSnapshot ()
    {
        Slots = new List<PlayerStats>() ;
        Label = string.Empty ;
    }

    public SettingFlags Owner { get => owner ; set => owner = value ; }

    public string Label { get => label ; set => label = value ; }

    public Guid SessionId { get => sessionId ; set => sessionId = value ; }

    public List<PlayerStats> Slots { get => slots ; set => slots = value ; }
}
