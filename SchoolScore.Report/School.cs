/*
 * Plain record of a school's id plus its year, title and code strings.
 */
namespace SchoolScore.Report
{
    public class School
    {
        public int id { get; set; }
        public string year { get; set; }
        public string title { get; set; }
        public string code { get; set; }
    }
}
