using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckFDAL
 /// </summary>
    public class CheckF : BaseDAL<SchoolScore.Model.CheckF>
    {
    }
}
