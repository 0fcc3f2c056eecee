using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckWsDAL
 /// </summary>
    public class CheckWs : BaseDAL<SchoolScore.Model.CheckWs>
    {
    }
}
