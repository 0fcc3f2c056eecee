/*
 * Per-subject, per-grade score for a school and year; an unset score reads as 0, which can't be
 * told apart from a real zero.
 */
namespace SchoolScore.Report
{
    public class SubjectGradeScore
    {
        public  int id { get; set; }
        public  string year { get; set; }
        public  string school { get; set; }
        public  string grade  { get; set; }
        public  string subject { get; set; }
        public  double score { get; set; }
    }
}
