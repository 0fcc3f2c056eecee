using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:SubjectDAL
 /// </summary>
    public class Subject : BaseDAL<SchoolScore.Model.Subject>
    {
    }
}
