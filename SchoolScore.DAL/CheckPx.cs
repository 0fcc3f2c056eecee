using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckPxDAL
 /// </summary>
    public class CheckPx : BaseDAL<SchoolScore.Model.CheckPx>
    {
    }
}
