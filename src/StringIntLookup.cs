/*
 * Holds one shared string-to-integer map, null until some code assigns it.
 */
using System.Collections.Generic;

internal class StringIntLookup
{
    internal static Dictionary<string, int> Entries;
}
