/*
 * Owns one list of TaggedId entries that is created with the object; Tags exposes that same list,
 * so callers edit tags through it.
 */
using System.Collections.Generic;

public class TagList
{
    #region Fields

    private readonly List<TaggedId> m_Tags = new List<TaggedId>();

    #endregion

    #region Properties

    public List<TaggedId> Tags
    {
        get { return m_Tags; }
    }

    #endregion
}
