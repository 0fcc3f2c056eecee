using SchoolScore.Model;

namespace SchoolScore.DAL
{
    /// <summary>
    /// 数据访问类:CheckP1DAL
    /// </summary>
    public class CheckP1 : BaseDAL<SchoolScore.Model.CheckP1>
    {
    }
}
