/*
 * Two named tables, one of string values and one of int values.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Settings
    {
        public Dictionary<string, string> Strings { get; set; }
        public Dictionary<string, int> Ints { get; set; }
    }
}
