/*
 * Routes all inherited Model.CheckF1 operations through a new DAL.CheckF1 instance.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
    public class CheckF1 : BaseBLL<Model.CheckF1>
    {
        public override void SetCurrentDAL()
        {
            this.dal = new DAL.CheckF1();
        }
    }
}
