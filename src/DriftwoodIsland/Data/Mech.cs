/*
 * A Person with a list of items and a crew of persons.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Mech : Person
    {
        public List<Item> Items { get; set; }
        public List<Person> Crew { get; set; }
    }
}
