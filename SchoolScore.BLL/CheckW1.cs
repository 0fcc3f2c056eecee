/*
 * Routes all inherited Model.CheckW1 operations through a new DAL.CheckW1 instance.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
    public class CheckW1 : BaseBLL<Model.CheckW1>
    {
        public override void SetCurrentDAL()
        {
            this.dal = new DAL.CheckW1();
        }
    }
}
