/*
 * Two score records: CheckWs keys a score by year, teacher, grade, subject and school ids, while
 * Default holds only grade, subject and score.
 */
namespace SchoolScore.Model
{
    public class CheckWs : BaseModel
    {
        public int year_id { get; set; }

        public int teacher_id { get; set; }

        public int grade_id { get; set; }

        public int subject_id { get; set; }

        public double score { get; set; }

        public int school_id { get; set; }

    }

    public class Default : BaseModel
    {

        public int grade_id { get; set; }
        public int subject_id { get; set; }
        public double score { get; set; }
    }
}
