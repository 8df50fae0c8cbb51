/*
 * Wraps a list of ArenaSnapshot values that the constructor creates empty, so Items starts
 * non-null.
 */
using System.Collections.Generic;

public class ItemCollection
{
    private List<ArenaSnapshot> m_Items;
    public List<ArenaSnapshot> Items { get { return m_Items; } set { m_Items = value; } }

    public ItemCollection()
    {
        Items = new List<ArenaSnapshot>();
    }
}
