/*
 * Holds one double score per year, school, grade and subject; unset strings stay null and the
 * score defaults to 0.
 */
namespace SchoolScore.Report
{
    public class ScoreEntry
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  string grade  { get; set; }
        public  string subject { get; set; }
        public  double score { get; set; }
    }
}
