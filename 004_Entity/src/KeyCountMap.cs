/*
 * Wraps a string-to-int dictionary, created empty, whose keys match case-sensitively under the
 * default comparer.
 */
using System.Collections.Generic;

public class KeyCountMap
{
    private Dictionary<string , int> counts;

    public KeyCountMap ()
    {
        Counts = new Dictionary<string , int>() ;
    }

    public Dictionary<string , int> Counts { get => counts ; set => counts = value ; }
}
