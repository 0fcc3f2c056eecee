/*
 * Routes all inherited Model.Grade operations through a new DAL.Grade instance.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
   public class Grade:BaseBLL<Model.Grade>
    {
       public override void SetCurrentDAL()
       {
           this.dal = new DAL.Grade();
       }
    }
}
