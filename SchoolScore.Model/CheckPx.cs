/*
 * Score per year and school id, with an int status that defaults to 0.
 */
namespace SchoolScore.Model
{
    public class CheckPx : BaseModel
    {
        public int year_id { get; set; }

        public int school_id { get; set; }

        public double score { get; set; }

        public int status { get; set; } = 0;

    }
}
