using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:CheckPDAL
 /// </summary>
    public class CheckP : BaseDAL<SchoolScore.Model.CheckP>
    {
    }
}
