/*
 * Score per year, school, grade and subject; it has the same shape as ScoreEntry, ScoreSheet,
 * SubjectScore and SubjectGradeScore, but the types are separate classes and can't be cast to each
 * other.
 */
namespace SchoolScore.Report
{
    public class ScoreDetail
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  string grade  { get; set; }
        public  string subject { get; set; }
        public  double score { get; set; }
    }
}
