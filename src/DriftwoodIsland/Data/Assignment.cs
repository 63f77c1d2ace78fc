/*
 * Records an assignment: its state, start and end times, the Location and People involved, a type
 * and a progress value.
 */
using System;
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Assignment
    {
        public AssignmentState State { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Location Location { get; set; }
        public List<Person> People { get; set; }
        public AssignmentType Type { get; set; }
        public double Progress { get; set; }
        /// <summary>
        /// Person and Base override no equality, so keys compare by reference and a lookup needs
        /// the same Person instance.
        /// </summary>
        public Dictionary<Person, DateTime> TimeStamps { get; set; }
    }
}
