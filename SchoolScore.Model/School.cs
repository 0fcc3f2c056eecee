/*
 * School with title, code and the year_id it is tied to.
 */
namespace SchoolScore.Model
{
    public class School : BaseModel
    {
        public string title { get; set; }

        public string code { get; set; }

        public int year_id { get; set; }
    }
}
