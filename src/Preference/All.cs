/*
 * Declares twenty-two assembly-wide static dictionaries, each mapping a string key to an integer.
 */
using System;
using System.Collections.Generic;


/// <summary>
/// Holds no instance state, so every reader in the assembly shares the same dictionaries.
/// </summary>
class LookupTables
{
    /// <summary>
    /// No field here has an initializer, so each stays null until assigned, and a lookup before
    /// then throws a NullReferenceException rather than returning a default.
    /// </summary>
    internal static Dictionary<string, int> Codes;
    internal static Dictionary<string, int> Indexes;
    internal static Dictionary<string, int> Offsets;
    internal static Dictionary<string, int> Lengths;
    internal static Dictionary<string, int> Weights;
    internal static Dictionary<string, int> Scores;
    internal static Dictionary<string, int> Counts;
    internal static Dictionary<string, int> Ranks;
    internal static Dictionary<string, int> Sizes;
    internal static Dictionary<string, int> Flags;
    internal static Dictionary<string, int> Tokens;
    internal static Dictionary<string, int> Labels;
    internal static Dictionary<string, int> Keys;
    internal static Dictionary<string, int> Tags;
    internal static Dictionary<string, int> Levels;
    internal static Dictionary<string, int> Totals;
    internal static Dictionary<string, int> Limits;
    internal static Dictionary<string, int> Widths;
    internal static Dictionary<string, int> Heights;
    internal static Dictionary<string, int> Depths;
    internal static Dictionary<string, int> Steps;
    /// <summary>
    /// Reading a missing key with the indexer throws KeyNotFoundException, while TryGetValue
    /// returns false.
    /// </summary>
    internal static Dictionary<string, int> Marks;
}
