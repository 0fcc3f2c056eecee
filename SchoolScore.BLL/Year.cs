/*
 * Routes Model.Year operations to DAL.Year and adds lookup by title.
 */
using SchoolScore.Model;
using SchoolScore.DAL;

namespace SchoolScore.BLL
{
   public class Year:BaseBLL<Model.Year>
    {
       public override void SetCurrentDAL()
       {
           this.dal = new DAL.Year();
       }

      public Year()
      {
          _dal = new DAL.Year();
      }
      public DAL.Year _dal;
      /// <summary>
      /// Overloads the inherited GetModel(int), querying through _dal rather than dal.
      /// </summary>
      public Model.Year GetModel(string title)
      {
          return _dal.GetModel(title);
      }
    }
}
