/*
 * Score for a teacher named by a single string, with grade, subject and school; unlike Score, it
 * holds no student fields.
 */
namespace SchoolScore.Report
{
    public class TeacherScore
    {
        public int id { get; set; }
        public string year { get; set; }
        public string teacher { get; set; }
        public string grade { get; set; }
        public string subject { get; set; }
        public double score { get; set; }
        public string school { get; set; }
    }
}
