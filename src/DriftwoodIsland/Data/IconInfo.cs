/*
 * Two icon id strings, one for the object and one for its group.
 */
namespace DriftwoodIsland.Data
{
    public class IconInfo
    {
        public string IconId { get; set; }
        public string GroupIconId { get; set; }
    }
}
