namespace SchoolScore.Model
{
    /// <summary>
    /// A subject with two double scores, score and score2, whose meaning the shown code does not
    /// set.
    /// </summary>
    public class Subject : BaseModel
    {
        public string title { get; set; }
        public double score { get; set; }
        public double score2 { get; set; }
    }
}
