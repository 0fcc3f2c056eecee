/*
 * Manager account holding username and password strings as plain properties.
 */
namespace SchoolScore.Model
{
    public class Manager : BaseModel
    {
        public string username { get; set; }

        public string password { get; set; }

    }
}
