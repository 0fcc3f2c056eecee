/*
 * Routes all inherited Model.CheckJ1 operations through a new DAL.CheckJ1 instance.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
    public class CheckJ1 : BaseBLL<Model.CheckJ1>
    {
        public override void SetCurrentDAL()
        {
            this.dal = new DAL.CheckJ1();
        }
    }
}
