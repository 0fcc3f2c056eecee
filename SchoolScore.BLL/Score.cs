/*
 * Routes Model.Score operations to DAL.Score and adds deletes scoped by year and grade, or by
 * grade.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
   public class Score:BaseBLL<Model.Score>
    {
       public override void SetCurrentDAL()
       {
           this.dal = new DAL.Score();
       }


       public DAL.Score _dal;

       /// <summary>
       /// Runs after the base constructor, so _dal is a second DAL.Score, separate from dal.
       /// </summary>
       public Score()
       {
           _dal = new DAL.Score();
       }

       /// <summary>
       /// 删除成绩
       /// </summary>
       public bool DeleteYear(int year_id, int grade_id)
       {
           return _dal.DeleteYear(year_id, grade_id);
       }
       /// <summary>
       /// Overloads the inherited parameterless DeleteAll, going through _dal.
       /// </summary>
       public bool DeleteAll(int grade_id)
       {
           return _dal.DeleteAll(grade_id);
       }

    }
}
