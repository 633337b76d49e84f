/*
 * Declares one static string-to-int map, null until something assigns it.
 */
using System.Collections.Generic;

class StringLookup
{
    internal static Dictionary<string, int> Indices;
}
