/*
 * Year record holding only a title beyond the inherited base fields.
 */
namespace SchoolScore.Model
{
    public class Year : BaseModel
    {
        public string title { get; set; }
    }
}
