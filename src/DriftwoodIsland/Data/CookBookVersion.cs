/*
 * The version, revision and tag fields, matching the same three on CookBook.
 */
namespace DriftwoodIsland.Data
{
    public class CookBookVersion
    {
        public int Version { get; set; }
        public int Revision { get; set; }
        public string Tag { get; set; }
    }
}
