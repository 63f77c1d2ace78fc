namespace DriftwoodIsland.Data
{
    public class DescriptionInfo
    {
        private string _title;
        private string _description;
        private string _subtitle;

        public string Title { get; set; }
        public string Description { get; set; }
        public string Subtitle { get; set; }
        public bool IsTip { get; set; }
        public int TitleId { get; set; }
        public int DescriptionId { get; set; }
        public int SubtitleId { get; set; }

        /// <summary>Keeps the texts aside and clears them, so only their ids are written.</summary>
        public void RemoveStrings()
        {
            _title = Title;
            _description = Description;
            _subtitle = Subtitle;
            Title = null;
            Description = null;
            Subtitle = null;
        }

        /// <summary>Puts back the texts that RemoveStrings kept aside.</summary>
        public void AddStrings()
        {
            Title = _title;
            Description = _description;
            Subtitle = _subtitle;
        }
    }
}
