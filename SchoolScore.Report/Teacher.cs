/*
 * Teacher with username and idcard strings for a year and school; it holds no grade or subject.
 */
namespace SchoolScore.Report
{
    public class Teacher
    {
        public int id { get; set; }
        public string username { get; set; }
        public string idcard { get; set; }
        public string year { get; set; }
        public string school { get; set; }
    }
}
