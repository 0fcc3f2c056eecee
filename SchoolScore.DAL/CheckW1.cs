using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckW1DAL
 /// </summary>
    public class CheckW1 : BaseDAL<SchoolScore.Model.CheckW1>
    {
    }
}
