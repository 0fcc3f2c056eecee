/*
 * Pairs a double score for a year and school with a free-text Status string; nothing here derives
 * Status from the score.
 */
namespace SchoolScore.Report
{
    public class PassStatusScore
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  double score { get; set; }
        public string Status { get; set; }
    }
}
