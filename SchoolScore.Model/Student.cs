/*
 * Student with username and stunum strings, tied to year, grade and school ids.
 */
namespace SchoolScore.Model
{
    public class Student : BaseModel
    {
        public string username { get; set; }

        public string stunum { get; set; }

        public int year_id { get; set; }

        public int grade_id { get; set; }

        public int school_id { get; set; }

    }
}
