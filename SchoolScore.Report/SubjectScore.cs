/*
 * Holds a score with year, school, grade and subject text; the score is a double, so fractional
 * values are kept.
 */
namespace SchoolScore.Report
{
    public class SubjectScore
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  string grade  { get; set; }
        public  string subject { get; set; }
        public  double score { get; set; }
    }
}
