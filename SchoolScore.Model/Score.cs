/*
 * Individual score row linking year, student, teacher, grade, subject and school ids to one double
 * score value.
 */
namespace SchoolScore.Model
{
    public class Score : BaseModel
    {
        public int year_id { get; set; }


        public int student_id { get; set; }
        public int teacher_id { get; set; }

        public int grade_id { get; set; }

        public int subject_id { get; set; }

        public double score { get; set; }
        public int school_id { get; set; }
    }
}
