/*
 * Flat record tying one student and one teacher to a subject score; people are identified by
 * username and number strings, not by references to Student or Teacher objects.
 */
namespace SchoolScore.Report
{
    public class Score
    {
        public int id { get; set; }
        public string year { get; set; }
        public string student_username { get; set; }
        public string student_num { get; set; }
        public string teacher_username { get; set; }
        public string teacher_idcard { get; set; }
        public string subject { get; set; }
        public string grade { get; set; }
        public double score { get; set; }
        public string school { get; set; }
    }
}
