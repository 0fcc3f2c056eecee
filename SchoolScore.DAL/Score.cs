/*
 * Adds bulk deletes for the Score table on top of BaseDAL. One removes rows for a year_id and
 * grade_id pair, the other removes every row for a grade_id. Both return true only if at least one
 * row was deleted.
 */
using System.Text;
using SchoolScore.Model;
using SchoolScore.DbHelper;
using System.Data.OleDb;


namespace SchoolScore.DAL
{
    /// <summary>
    /// 数据访问类:ScoreDAL
    /// </summary>
    public class Score : BaseDAL<SchoolScore.Model.Score>
    {

        /// <summary>
        /// 删除某一年级某一学期全部成绩
        /// </summary>
        public bool DeleteYear(int year_id, int grade_id)
        {
            StringBuilder SQL = new StringBuilder();
            // GetType().Name is the runtime class name, here Score, which matches the table name
            // the base class uses.
            SQL.Append("delete from  [" + GetType().Name + "] ");
            SQL.Append(" where year_id=@year_id and grade_id=@grade_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@year_id", OleDbType.Integer),		new OleDbParameter("@grade_id", OleDbType.Integer)			};
            // Values follow the placeholder order year_id, then grade_id, because OleDb binds by
            // position.
            parameters[0].Value = year_id;
            parameters[1].Value = grade_id;

            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除某一年级全部成绩
        /// </summary>
        public bool DeleteAll(int grade_id)
        {
            // This overload sits beside the inherited parameterless DeleteAll, which empties the
            // whole table.
            StringBuilder SQL = new StringBuilder();
            SQL.Append("delete from  [" + GetType().Name + "] ");
            SQL.Append(" where grade_id=@grade_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@grade_id", OleDbType.Integer)			};
            parameters[0].Value = grade_id;

            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }
    }
}
