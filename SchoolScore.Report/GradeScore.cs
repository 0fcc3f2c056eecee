/*
 * Holds one double score for a given year, school and grade, with no validation or logic.
 */
namespace SchoolScore.Report
{
    public class GradeScore
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  string grade  { get; set; }
        public  double score { get; set; }
    }
}
