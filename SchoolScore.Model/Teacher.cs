/*
 * Teacher with username and idcard strings, tied to year and school ids.
 */
namespace SchoolScore.Model
{
    public class Teacher : BaseModel
    {
        public string username { get; set; }

        public string idcard { get; set; }

        public int year_id { get; set; }

        public int school_id { get; set; }

    }
}
