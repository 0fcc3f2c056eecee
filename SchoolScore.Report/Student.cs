/*
 * Student with an id, username and stunum strings, plus year, grade and school stored as text
 * rather than as a link to School.
 */
namespace SchoolScore.Report
{
    public class Student
    {
        public int id { get; set; }
        public string username { get; set; }
        public string stunum { get; set; }
        public string year { get; set; }
        public string grade { get; set; }
        public string school { get; set; }
    }
}
