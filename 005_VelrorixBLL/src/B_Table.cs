/*
 * Maps a model type to one table by reflection. The constructor keeps every public property except
 * the key. That one array sets both the column order in the SQL and the order of the values bound
 * as @p0, @p1, ... through DbHelperOleDb. Read turns each result row back into a new T, property
 * by property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Velrorix.DBUtility;

namespace Velrorix.BLL
{
    /// <summary>
    /// 业务逻辑类的共同部分: a model's public properties are the columns of its SM_ table, by name;
    /// the key column is numbered by the database.
    /// </summary>
    public abstract class B_Table<T> where T : new()
    {
        private readonly string table;
        private readonly string key;
        private readonly PropertyInfo[] fields;

        protected B_Table(string table, string key)
        {
            this.table = table;
            this.key = key;
            // Add, Update and Values all enumerate this one array, so column names and parameter
            // numbers stay paired.
            fields = typeof(T).GetProperties().Where(p => p.Name != key).ToArray();
        }

        /// <summary>增加一条数据</summary>
        public void Add(T model)
        {
            // For M_ConfigHelp this is insert into SM_ConfigHelp (HelpValue) values (@p0), bound
            // to the model's HelpValue.
            DbHelperOleDb.ExecuteSql("insert into " + table + " (" + string.Join(",", fields.Select(p => p.Name))
                + ") values (" + string.Join(",", fields.Select((p, i) => "@p" + i)) + ")", Values(model, false));
        }

        /// <summary>更新一条数据</summary>
        public void Update(T model)
        {
            // For M_ConfigHelp this is update SM_ConfigHelp set HelpValue=@p0 where Id=@p1. The
            // key's index equals fields.Length, which is why Values appends the key last.
            DbHelperOleDb.ExecuteSql("update " + table + " set " + string.Join(",", fields.Select((p, i) => p.Name + "=@p" + i))
                + " where " + key + "=@p" + fields.Length, Values(model, true));
        }

        /// <summary>删除一条数据</summary>
        public void Delete(int id)
        {
            DbHelperOleDb.ExecuteSql("delete from " + table + " where " + key + "=@p0", id);
        }

        /// <summary>得到一个对象实体, null when there is no such row</summary>
        public T GetModel(int id)
        {
            return Read(DbHelperOleDb.Query("select * from " + table + " where " + key + "=@p0", id)).FirstOrDefault();
        }

        /// <summary>获得数据列表: strWhere is the SQL after "where" (it may end in "order by"); empty for all rows</summary>
        public List<T> GetModelList(string strWhere)
        {
            return Read(DbHelperOleDb.Query("select * from " + table + (strWhere.Trim() == "" ? "" : " where " + strWhere)));
        }

        private object[] Values(T model, bool withKey)
        {
            List<object> values = fields.Select(p => p.GetValue(model, null)).ToList();
            if (withKey) values.Add(typeof(T).GetProperty(key).GetValue(model, null));
            return values.ToArray();
        }

        private static List<T> Read(DataTable data)
        {
            List<T> list = new List<T>();
            foreach (DataRow row in data.Rows)
            {
                T model = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    object value = data.Columns.Contains(p.Name) ? row[p.Name] : DBNull.Value;
                    if (value is DBNull)
                        value = p.PropertyType == typeof(string) ? "" : Activator.CreateInstance(p.PropertyType);
                    // ChangeType turns what SQLite returns into the property's type, e.g. an Int64
                    // 5 into an Int32 5.
                    p.SetValue(model, Convert.ChangeType(value, p.PropertyType), null);
                }
                list.Add(model);
            }
            return list;
        }
    }
}
