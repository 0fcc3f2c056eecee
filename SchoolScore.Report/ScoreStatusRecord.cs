/*
 * Has the same five properties as PassStatusScore: a double score for a year and school plus a
 * Status string.
 */
namespace SchoolScore.Report
{
    public class ScoreStatusRecord
    {
        public int id { get; set; }
        public string year { get; set; }
        public string school { get; set; }
        public double score { get; set; }
        public string Status { get; set; }
    }
}
