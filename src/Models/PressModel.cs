using System.Web;

namespace MelteZo.Models
{
    /// <summary>
    /// One press coverage row as shown on the press page; the date is already formatted.
    /// </summary>
    public class PressModel
    {
        public string Link { get; set; }

        public string Title { get; set; }

        public string ImagePath { get; set; }

        public string PressDate { get; set; }

        public string WebSource { get; set; }
    }
}
