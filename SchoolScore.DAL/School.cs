using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:SchoolDAL
 /// </summary>
    public class School : BaseDAL<SchoolScore.Model.School>
    {
    }
}
