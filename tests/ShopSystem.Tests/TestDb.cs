using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrorix.BLL;
using Velrorix.Common;
using Velrorix.DBUtility;
using Velrorix.Model;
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

        /// <summary>A member of the given level with the given balance; returns the new UserId.</summary>
        protected static int AddMember(string name, int level, int money)
        {
            new B_User().Add(new M_User { UserName = name, PYCode = ChinaToSpell.GetSpellStringLower(name), UserLevel = level, UserYear = 1990, AddDate = DateTime.Now, LastLoginTime = DateTime.Now });
            int id = DbHelperOleDb.GetMaxID("UserId", "SM_User");
            if (money > 0) kk.AddUserMoney("充值", money, true, id);
            return id;
        }

        /// <summary>A service category holding one product at the given price; returns the product's Id.</summary>
        protected static int AddService(string category, string product, int price)
        {
            B_Services bServices = new B_Services();
            bServices.Add(new M_Services { ProductName = category, AddDate = DateTime.Now, UpdateTime = DateTime.Now });
            int classId = DbHelperOleDb.GetMaxID("Id", "SM_Services");
            bServices.Add(new M_Services { ProductName = product, ProductJM = ChinaToSpell.GetSpellStringLower(product), ProductPrice = price, RootId = classId, AddDate = DateTime.Now, UpdateTime = DateTime.Now });
            return DbHelperOleDb.GetMaxID("Id", "SM_Services");
        }

        /// <summary>Types into a search box and presses Enter, as the cashier picks the one match.</summary>
        protected static void TypeAndEnter(Form form, string box, string text)
        {
            Field<TextBox>(form, box).Text = text;
            Invoke(form, box + "_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        /// <summary>Answers the next message box with Yes, as the user would.</summary>
        protected static void AnswerYes()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
        }

        /// <summary>The last open form of the type, as opened by a screen with Show().</summary>
        protected static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>The node of the form's class tree that shows the text.</summary>
        protected static TreeNode Node(Form form, string text)
        {
            return AllNodes(Field<TreeView>(form, "tvClassList").Nodes).First(n => n.Text == text);
        }

        protected static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes)) yield return child;
            }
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
