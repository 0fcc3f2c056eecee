/*
 * Carries the same six properties as ScoreEntry; being a separate class, its values must be copied
 * across, not cast.
 */
namespace SchoolScore.Report
{
    public class ScoreSheet
    {
        public int id { get; set; }
        public string year { get; set; }
        public string school { get; set; }
        public string grade { get; set; }
        public string subject { get; set; }
        public double score { get; set; }
    }
}
