using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckJ1DAL
 /// </summary>
    public class CheckJ1 : BaseDAL<SchoolScore.Model.CheckJ1>
    {
    }
}
