using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckF1DAL
 /// </summary>
    public class CheckF1 : BaseDAL<SchoolScore.Model.CheckF1>
    {
    }
}
