/*
 * Score record keyed by year, school, grade and subject ids, plus inherited base fields.
 */
namespace SchoolScore.Model
{
    public class CheckF : BaseModel
    {
        public int year_id { get; set; }

        public int school_id { get; set; }

        public int grade_id { get; set; }

        public int subject_id { get; set; }

        public double score { get; set; }

    }
}
