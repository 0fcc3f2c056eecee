/*
 * Generic data access that maps a model type T to a table of the same name, turning each public
 * property into a column. Writes build parameterised SQL from the property names, and reads pass
 * each returned row through DataRowToModel. Parameters are added in the same order as their
 * placeholders, since the OleDb provider binds them by position, not by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Text;
using SchoolScore.Model;
using SchoolScore.DbHelper;

namespace SchoolScore.DAL
{
    public class BaseDAL<T> where T : SchoolScore.Model.BaseModel, new()
    {

        /// <summary>
        /// Set once from T's simple type name, so model class Student maps to table [Student].
        /// </summary>
        private string table_name = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseDAL()
        {
            table_name = typeof(T).Name;
        }

        #region  BasicMethod

       
        /// <summary>
        /// Returns the new id, or 0 when OleHelper returns null. Only non-null properties become
        /// columns, so a null property leaves the column to the table's default instead of writing
        /// NULL.
        /// </summary>
        public int Add(T model)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder fields = new StringBuilder();
            StringBuilder values = new StringBuilder();

            //获取对像中的所有参数，返回参数数组
            PropertyInfo[] Propertys = model.GetType().GetProperties();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            SQL.Append("insert into [" + table_name + "](");

            //添加参数和添加参数SQL
            foreach (PropertyInfo p in Propertys)
            {
                // id and add_time are never written by Add, leaving their values to the database.
                if (p.Name.Equals("id") == false && p.Name.Equals("add_time") == false)
                {
                    if (p.GetValue(model, null) != null)
                    {
                        //添加字段
                        fields.Append("[" + p.Name + "],");
                        //添加参数SQL
                        values.Append("@" + p.Name + ",");
                        //创建参数
                        parameters.Add(new OleDbParameter("@" + p.Name, p.GetValue(model, null)));
                    }
                }
            }

            //完成添加参数SQL
            SQL.Append(fields.ToString().Trim(','));
            //完成字段SQL
            SQL.Append(") values(");
            SQL.Append(values.ToString().Trim(','));
            SQL.Append(")");

            //执行，并在同一连接上取得本次添加的ID
            object obj = OleHelper.ExecuteInsert(SQL.ToString(), parameters.ToArray());

            //返回ID
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T model)
        {

            //SQL
            StringBuilder SQL = new StringBuilder();
            StringBuilder sets = new StringBuilder();

            //获取对像中的所有参数，返回参数数组
            PropertyInfo[] Propertys = model.GetType().GetProperties();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            SQL.Append("update [" + table_name + "] set ");

            //添加参数和添加参数SQL
            foreach (PropertyInfo p in Propertys)
            {
                // Unlike Add, add_time is not excluded, so a non-null add_time on the model
                // overwrites the stored value.
                if (p.Name.Equals("id") == false)
                {
                    if (p.GetValue(model, null) != null)
                    {
                        // Null properties are skipped, so Update can never set a column to NULL;
                        // it only changes columns whose model value is non-null.
                        sets.Append(p.Name + "=@" + p.Name + ",");
                        //创建参数
                        parameters.Add(new OleDbParameter("@" + p.Name, p.GetValue(model, null)));
                    }
                }
            }

            //完成添加参数SQL
            SQL.Append(sets.ToString().Trim(','));
            //完成WHERE
            SQL.Append(" where id=@id ");
            // Must stay last because @id is the last placeholder and OleDb binds by position;
            // added earlier, the id would bind to the first set column.
            parameters.Add(new OleDbParameter("@id", model.id));

            //执行
            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters.ToArray()) > 0;

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append("delete from  [" + table_name + "] ");
            SQL.Append(" where id=@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer)			};
            parameters[0].Value = id;

            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一个表全部数据
        /// </summary>
        public bool DeleteAll()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append("delete from  [" + table_name + "] ");
            // Matches every row with a positive id; returns false when nothing was deleted, for
            // example on an empty table.
            SQL.Append(" where id>0");
            OleDbParameter[] parameters = new OleDbParameter[0];
            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public T GetModel(int id)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder fields = new StringBuilder();
            T _model = new T();

            //转换成属性数组
            PropertyInfo[] Propertys = _model.GetType().GetProperties();
            foreach (PropertyInfo p in Propertys)
            {
                fields.Append(p.Name + ",");
            }

            // Each property name is selected as a column, so this query works only when every
            // public property of T exists in the table.
            SQL.Append("select top 1 " + fields.ToString().Trim(','));
            SQL.Append(" from [" + table_name+"]");
            SQL.Append(" where id=@id");
            OleDbParameter[] parameters = {new OleDbParameter("@id", OleDbType.Integer)	};
            parameters[0].Value = id;


            DataTable tab = OleHelper.ExecuteDataTable(SQL.ToString(), parameters);

            // Returns null, not an empty model, when no row has this id.
            if (tab.Rows.Count > 0)
            {
                return DataRowToModel(tab.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
        public List<T> GetList(int Top, string strWhere, string filedOrder)
        {

            StringBuilder SQL = new StringBuilder();
            SQL.Append("select ");
            // Top of 0 or less means no limit; Top=10 gives "select top 10 * ...".
            if (Top > 0)
            {
                SQL.Append(" top " + Top.ToString());
            }
            SQL.Append(" * ");
            SQL.Append(" FROM [" + table_name + "]");
            // strWhere is inserted as SQL text without the word where. It must not be null because
            // Trim is called on it, and a blank string means no filter.
            if (strWhere.Trim() != "")
            {
                SQL.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so callers must pass an order expression such as "id
            // desc".
            SQL.Append(" order by " + filedOrder);

            List<T> list = new List<T>();

            DataRowCollection rows = OleHelper.ExecuteDataTable(SQL.ToString()).Rows;
            foreach (DataRow row in rows)
            {
                list.Add(DataRowToModel(row));
            }

            return list;
        }

        /// <summary>
        /// 更新一个字段
        /// </summary>
        /// <param name="strValue">Update Set 后边的SQL代码</param>
        public bool UpdateField(int id, string strValue)
        {
            StringBuilder SQL = new StringBuilder();
            // strValue is the whole assignment list, e.g. "deleted=0" with id 5 gives "update [T]
            // set deleted=0 where id=5".
            SQL.Append("update [" + table_name + "] set " + strValue);
            SQL.Append(" where id=" + id);

            return OleHelper.ExecuteNonQuery(SQL.ToString()) > 0;

        }

        /// <summary>
        /// 假删除某一条数据
        /// </summary>
        public bool Deleted(int id)
        {
            StringBuilder SQL = new StringBuilder();
            // Marks the row instead of removing it, so the table needs a deleted column; the read
            // methods here do not filter on it.
            SQL.Append("update  [" + table_name + "] set deleted=1");
            SQL.Append(" where id=@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer)			};
            parameters[0].Value = id;

            return OleHelper.ExecuteNonQuery(SQL.ToString(), parameters) > 0;
        }
        #endregion


        /// <summary>
        /// 把数据行对像转换成模型
        /// </summary>
        public T DataRowToModel(DataRow row)
        {
            // A new T comes back even for a null row, so callers get default values rather than
            // null.
            T _model = new T();
            if (row != null)
            {
                Type t = _model.GetType();
                for (int i = 0; i < row.Table.Columns.Count; i++)
                {
                    // The lookup is case-sensitive, and columns without a matching property are
                    // ignored.
                    PropertyInfo p = t.GetProperty(row.Table.Columns[i].ColumnName);
                    // DBNull columns keep the property default; other values are assigned as-is,
                    // so the column type must fit the property type or SetValue throws.
                    if (p != null && row[i] != System.DBNull.Value)
                    {
                        //把数据写入模型
                        p.SetValue(_model, row[i], null);
                    }
                }
            }
            return _model;
        }
    }
}
