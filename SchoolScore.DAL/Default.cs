using SchoolScore.Model;

namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:DefaultDAL
 /// </summary>
    public class Default : BaseDAL<SchoolScore.Model.Default>
    {
    }
}
