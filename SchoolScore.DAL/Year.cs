/*
 * Adds a lookup of one Year row by its title column, using the same steps as the inherited
 * GetModel by id. It selects every property as a column, takes the first match and maps it with
 * DataRowToModel.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Text;
using SchoolScore.Model;
using SchoolScore.DbHelper;

namespace SchoolScore.DAL
{
    /// <summary>
    /// 数据访问类:YearDAL
    /// </summary>
    public class Year : BaseDAL<SchoolScore.Model.Year>
    {
        #region YearDAL
        /// <summary>
        /// 得到一个对象实体/根据 [title]列
        /// </summary>
        public SchoolScore.Model.Year GetModel(string title)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder fields = new StringBuilder();
            SchoolScore.Model.Year _model = new SchoolScore.Model.Year();

            //转换成属性数组
            PropertyInfo[] Propertys = _model.GetType().GetProperties();
            foreach (PropertyInfo p in Propertys)
            {
                fields.Append(p.Name + ",");
            }

            // With top 1 and no order by, duplicate titles yield just one of the matching rows,
            // and the query does not define which.
            SQL.Append("select top 1 " + fields.ToString().Trim(','));
            SQL.Append(" from [" + _model.GetType().Name+"]");
            SQL.Append(" where title=@title");
            // VarWChar types the value as a Unicode string to match the text title column.
            OleDbParameter[] parameters = {new OleDbParameter("@title", OleDbType.VarWChar)};
            parameters[0].Value = title;


            DataTable tab = OleHelper.ExecuteDataTable(SQL.ToString(), parameters);

            if (tab.Rows.Count > 0)
            {
                return DataRowToModel(tab.Rows[0]);
            }
            else
            {
                // Returns null when no row has this title.
                return null;
            }

         
        }
        #endregion  FromDALTemplate
    }
}
