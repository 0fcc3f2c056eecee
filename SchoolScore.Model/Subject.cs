namespace SchoolScore.Model
{
    /// <summary>
    /// A subject with two double scores, score and score2.
    /// </summary>
    public class Subject : BaseModel
    {
        public string title { get; set; }
        public double score { get; set; }
        public double score2 { get; set; }
    }
}
