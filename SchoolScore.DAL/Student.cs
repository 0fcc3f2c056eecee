using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:StudentDAL
 /// </summary>
    public class Student : BaseDAL<SchoolScore.Model.Student>
    {
    }
}
