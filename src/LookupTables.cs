/*
 * A process-wide static map from strings to integers, which stays null until something assigns it.
 */
using System.Collections.Generic;

internal class LookupTables
{
    internal static Dictionary<string, int> Values;
}
