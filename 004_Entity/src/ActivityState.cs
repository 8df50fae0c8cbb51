/*
 * Holds one activity's state as plain settable data: pending and completed SessionInfo lists, item
 * groups and entries, open and ready flags, a title and a byte stage. ItemGroup nests its own
 * ItemCollection list.
 */
using System.Collections.Generic;

public class ActivityState
{
    /// <summary>
    /// Every list starts empty, Title empty and Stage zero, so readers can iterate without null
    /// checks.
    /// </summary>
    public ActivityState()
    {
        this.PendingItems = new List<SessionInfo>();
        this.CompletedItems = new List<SessionInfo>();
        this.ItemGroups = new List<ItemGroup>();
        this.ItemEntries = new List<ItemCollection>();
        this.Title = string.Empty;
        this.Stage = 0;
    }

    public List<SessionInfo> PendingItems
    {
        get; set;
    }

    public List<SessionInfo> CompletedItems
    {
        get; set;
    }

    public List<ItemGroup> ItemGroups
    {
        get; set;
    }

    public List<ItemCollection> ItemEntries
    {
        get; set;
    }

    public bool IsOpen
    {
        get; set;
    }

    public bool IsReady
    {
        get; set;
    }

    public string Title
    {
        get; set;
    }

    public byte Stage
    {
        get; set;
    }
}

public class ItemGroup
{
    public ItemGroup()
    {
        this.Entries = new List<ItemCollection>();
    }

    public List<ItemCollection> Entries
    {
        get; set;
    }
}
