/*
 * Named grade: a title string plus inherited id, deleted and add_time.
 */
namespace SchoolScore.Model
{
    public class Grade : BaseModel
    {
        public string title { get; set; }
    }
}
