using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckP45DAL
 /// </summary>
    public class CheckP45 : BaseDAL<SchoolScore.Model.CheckP45>
    {
    }
}
