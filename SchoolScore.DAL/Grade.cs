using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:GradeDAL
 /// </summary>
    public class Grade : BaseDAL<SchoolScore.Model.Grade>
    {
    }
}
