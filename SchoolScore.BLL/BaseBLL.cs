/*
 * Generic business-layer base whose methods pass each call unchanged to the BaseDAL<T> held in
 * dal. The base constructor calls SetCurrentDAL, so each subclass must assign dal there or every
 * later call fails on a null dal.
 */
using System.Collections.Generic;
using SchoolScore.DAL;
using SchoolScore.Model;

namespace SchoolScore.BLL
{
	public abstract class BaseBLL<T> where T : BaseModel,new()
	{

		public BaseDAL<T> dal { get; set; }

		/// <summary>
		/// This runs before the subclass constructor body, so SetCurrentDAL cannot rely on fields
		/// the subclass sets in its own constructor.
		/// </summary>
		public BaseBLL()
		{
			SetCurrentDAL();
		}

		public abstract void SetCurrentDAL();

		public int Add(T model)
		{
			return this.dal.Add(model);
		}

		public bool Update(T model)
		{
			return this.dal.Update(model);
		}

		public bool Delete(int id)
		{
			return this.dal.Delete(id);
		}

		public bool DeleteAll()
		{
			return this.dal.DeleteAll();
		}

		public T GetModel(int id)
		{
			return this.dal.GetModel(id);
		}

		public List<T> GetList(int Top, string strWhere, string filedOrder)
		{
			return this.dal.GetList(Top, strWhere, filedOrder);
		}

		public bool UpdateField(int id, string strValue)
		{
			return this.dal.UpdateField(id, strValue);
		}
		public bool Deleted(int id)
		{
			return this.dal.Deleted(id);
		}
	}
}
