using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Velrorix.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopSystem.Tests
{
    /// <summary>Each test class gets a fresh database file, created from the schema on first use.</summary>
    public abstract class TestDb : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "shop-" + Guid.NewGuid().ToString("N") + ".db");

        protected TestDb()
        {
            DbHelperOleDb.connectionString = "Data Source=" + file;
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>Calls a form's private handler, as the control's event would.</summary>
        protected static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>A form's private field (a control or a value).</summary>
        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
