namespace SchoolScore.Model
{
    /// <summary>
    /// Per-school yearly summary with a status starting at 0.
    /// </summary>
    public class CheckP45 : BaseModel
    {
        public int year_id { get; set; }

        public int school_id { get; set; }

        public double score { get; set; }

        public int status { get; set;} = 0;


    }
}
