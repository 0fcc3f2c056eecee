/*
 * Holds one double score per year, school, grade and subject id combination.
 */
namespace SchoolScore.Model
{
    public class CheckJ1 : BaseModel
    {
        public int year_id { get; set; }

        public int school_id { get; set; }

        public int grade_id { get; set; }

        public int subject_id { get; set; }

        public double score { get; set; }

    }
}
