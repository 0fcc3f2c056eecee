/*
 * Extends the Teacher data access with one bulk delete that removes every row with a given year_id
 * and reports whether any row was removed.
 */
using System.Text;
using SchoolScore.Model;
using SchoolScore.DbHelper;
using System.Data.OleDb;


namespace SchoolScore.DAL
{
 /// <summary>
 /// 数据访问类:TeacherDAL
 /// </summary>
    public class Teacher : BaseDAL<SchoolScore.Model.Teacher>
    {

        /// <summary>
        /// 删除某一学期全部数据
        /// </summary>
        public bool DeleteYear(int year_id)
        {
            StringBuilder SQL = new StringBuilder();
            // The table name is the runtime class name, Teacher here, the same name the base class
            // uses.
            SQL.Append("delete from  [" + GetType().Name + "] ");
            SQL.Append(" where year_id=@year_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@year_id", OleDbType.Integer)			};
            parameters[0].Value = year_id;

            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }
    }
}
