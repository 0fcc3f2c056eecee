/*
 * Score record keyed by year, school and grade ids, with no subject.
 */
namespace SchoolScore.Model
{
    public class CheckP : BaseModel
    {
        public int year_id { get; set; }

        public int school_id { get; set; }

        public int grade_id { get; set; }

        public double score { get; set; }

    }
}
