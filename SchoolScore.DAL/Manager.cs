using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:ManagerDAL
 /// </summary>
    public class Manager : BaseDAL<SchoolScore.Model.Manager>
    {
    }
}
