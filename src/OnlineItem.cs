namespace WebVid
{
    /// <summary>
    /// One station as read by Form1.LoadType from TV.txt or Radio.txt.
    /// </summary>
    public class OnlineItem
    {
        public string Country;
        public string Lang;
        public string Name;
        public string Category;
        public string Url;
        public string MediaType; // TV, Radio
        public int ImageIndex;

        /// <summary>
        /// Text of the narrow type column, filled by Update.
        /// </summary>
        public string UIMediaType;

        public void Update()
        {
            UIMediaType = MediaType == "TV" ? "TV" : "R";
        }
    }
}
