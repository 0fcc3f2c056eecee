/*
 * Routes Model.Teacher operations to DAL.Teacher and adds a year-scoped delete.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
   public class Teacher:BaseBLL<Model.Teacher>
    {
       public override void SetCurrentDAL()
       {
           this.dal = new DAL.Teacher();
       }


       public DAL.Teacher _dal;

       /// <summary>
       /// Runs after the base constructor, so _dal is a separate DAL.Teacher from dal.
       /// </summary>
       public Teacher()
       {
           _dal = new DAL.Teacher();
       }

       public bool DeleteYear(int year_id)
       {
           return _dal.DeleteYear(year_id);
       }
     

    }
}
