/*
 * Drives the product-class screens through their event handlers. It adds, renames, deletes and
 * reorders two-level classes in FProductClass, reached from MainForm. It also picks a sub-class in
 * SelectProductClass and checks how ShowImage loads a picture. Controls and handlers are reached
 * by name through Field, Invoke and Node, so renaming a control or handler in a form breaks these
 * tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ShopSystem.ImageView;
using ShopSystem.Product;
using Velrorix.BLL;
using Velrorix.Model;
using Xunit;

namespace ShopSystem.Tests
{
    public class ProductTests : TestDb
    {
        [Fact]
        public void ProductClassesAddRenameAndDeleteInTwoLevels()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The class page is expected as the first control in MainForm's body panel.
                Invoke(main, "btnProduct_Click", null, EventArgs.Empty);
                FProductClass page = Assert.IsType<FProductClass>(Field<Panel>(main, "panBody").Controls[0]);
                TreeView tree = Field<TreeView>(page, "tvClassList");

                // A new root is named 暂未命名; selecting it and adding a child gives 子分类暂未命名 beneath
                // it.
                Invoke(page, "btnFather_Click", null, EventArgs.Empty);
                tree.SelectedNode = Node(page, "暂未命名");
                Invoke(page, "btnChild_Click", null, EventArgs.Empty);
                Assert.Single(Node(page, "暂未命名").Nodes);

                tree.SelectedNode = Node(page, "子分类暂未命名");
                Field<TextBox>(page, "tbClassName").Text = "烫发";
                // Saving applies the text in tbClassName to the selected node.
                Invoke(page, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("数据修改成功!", Field<Label>(page, "lbSaveMsg").Text);

                tree.SelectedNode = Node(page, "烫发");
                // 烫发 is already a child, so adding beneath it is refused at two levels.
                Invoke(page, "btnChild_Click", null, EventArgs.Empty);
                Assert.Equal("根据您的行业判断，最多只能创建2级分类!", Field<Label>(page, "lbLeftMsg").Text);

                tree.SelectedNode = Node(page, "暂未命名");
                // The root still has a child, so this delete is refused. AnswerYes is set up only
                // for the later delete, which goes ahead.
                Invoke(page, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Equal("当分类包含子分类，不能删除!", Field<Label>(page, "lbLeftMsg").Text);

                tree.SelectedNode = Node(page, "烫发");
                AnswerYes();
                Invoke(page, "btnDelete_Click", null, EventArgs.Empty);
                // Once the child is deleted, only the root is left in the table.
                Assert.Equal(new[] { "暂未命名" }, new B_ProductClass().GetModelList("").Select(c => c.ClassName));
            }
        }

        [Fact]
        public void ProductClassesMoveUpAndDownAmongTheirOwnSiblings()
        {
            B_ProductClass bProductClass = new B_ProductClass();
            // The roots array relies on ids following insert order from 1, so a1 and a2 hang under
            // A and b1 under B; DataOrder runs from 10 to 60.
            string[] names = { "A", "B", "C", "a1", "a2", "b1" };
            int[] roots = { 0, 0, 0, 1, 1, 2 };
            for (int i = 0; i < names.Length; i++)
                bProductClass.Add(new M_ProductClass { ClassName = names[i], RootId = roots[i], DataOrder = (i + 1) * 10 });
            using (MainForm main = new MainForm())
            {
                main.Show();
                Invoke(main, "btnProduct_Click", null, EventArgs.Empty);
                FProductClass page = Assert.IsType<FProductClass>(Field<Panel>(main, "panBody").Controls[0]);
                TreeView tree = Field<TreeView>(page, "tvClassList");

                tree.SelectedNode = Node(page, "C");
                // Moving C up swaps it with B. The tree order, the kept selection and the stored
                // DataOrder must all read A, C, B.
                Invoke(page, "btnUp_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "A", "C", "B" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("C", tree.SelectedNode.Text);
                Assert.Equal(new[] { "A", "C", "B" }, bProductClass.GetModelList("RootId=0").OrderBy(c => c.DataOrder).Select(c => c.ClassName));

                tree.SelectedNode = Node(page, "a2");
                // a2 is last among A's children, so down leaves it in place. The first up brings
                // it ahead of a1, and the second finds it already first and leaves it.
                Invoke(page, "btnDown_Click", null, EventArgs.Empty);
                Invoke(page, "btnUp_Click", null, EventArgs.Empty);
                Invoke(page, "btnUp_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "a2", "a1" }, Node(page, "A").Nodes.Cast<TreeNode>().Select(n => n.Text));
                // b1 is untouched because moves stay inside one parent's children.
                Assert.Equal(new[] { "b1" }, Node(page, "B").Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void SelectProductClassReturnsThePickedSubClassAndNothingWhenClosed()
        {
            B_ProductClass bProductClass = new B_ProductClass();
            bProductClass.Add(new M_ProductClass { ClassName = "美发", RootId = 0, DataOrder = 10 });
            bProductClass.Add(new M_ProductClass { ClassName = "烫发", RootId = 1, DataOrder = 20 });
            bProductClass.Add(new M_ProductClass { ClassName = "染发", RootId = 1, DataOrder = 0 });
            using (Form owner = new Form())
            {
                TextBox box = new TextBox();
                owner.Controls.Add(box);
                owner.Show();

                // The three classes are expected to get ids 1, 2 and 3; 染发 has DataOrder 0.
                SelectProductClass picker = new SelectProductClass(box, true);
                picker.Show();
                Field<TreeView>(picker, "tvClassList").SelectedNode = Node(picker, "美发");
                // A root class is not a valid pick, so the name stays null.
                Assert.Null(picker.SelectClassName);
                Field<TreeView>(picker, "tvClassList").SelectedNode = Node(picker, "烫发");
                Assert.Equal("烫发", picker.SelectClassName);
                Assert.Equal(2, picker.SelectClassId);

                picker = new SelectProductClass(box, true);
                picker.Show();
                Field<TreeView>(picker, "tvClassList").SelectedNode = Node(picker, "染发");
                // Picking 染发 gives id 3 regardless of its DataOrder.
                Assert.Equal(3, picker.SelectClassId);

                picker = new SelectProductClass(box, false);
                picker.Show();
                // Closing without a pick leaves the name null and the id 0.
                Invoke(picker, "btnClose_Click", null, EventArgs.Empty);
                Assert.Null(picker.SelectClassName);
                Assert.Equal(0, picker.SelectClassId);
            }
        }

        /// <summary>Opens ShowImage on the address and waits up to 5 s for a picture of the size.</summary>
        private static Size ShownImageSize(string url, Size expected)
        {
            using (ShowImage viewer = new ShowImage(url))
            {
                viewer.Show();
                PictureBox box = Field<PictureBox>(viewer, "phShowImage");
                Stopwatch clock = Stopwatch.StartNew();
                // Polls every 50 ms until the size matches or 5 s pass, pumping the message queue
                // with DoEvents so the form can take the loaded picture. The current size is
                // returned either way, so a miss shows up in the assertion.
                while (box.Image.Size != expected && clock.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                return box.Image.Size;
            }
        }

        [Fact]
        public void ShowImageFallsBackToNoPicForAMissingFile()
        {
            // A file URL that does not exist is expected to show a 200 by 150 fallback picture.
            Assert.Equal(new Size(200, 150), ShownImageSize("file:///nonexistent/photo.jpg", new Size(200, 150)));
        }

        [Fact]
        public void ShowImageSetsTheDownloadedPictureOnTheWindowsThread()
        {
            // Writes a 64 by 48 PNG under a unique temp name and loads it by its file URL.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap picture = new Bitmap(64, 48)) picture.Save(file, ImageFormat.Png);
            // With cross-thread checks on, WinForms throws if a control is touched off its own
            // thread, so the picture must be set on the window's thread. The flag is reset and the
            // file removed in finally.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Assert.Equal(new Size(64, 48), ShownImageSize(new Uri(file).AbsoluteUri, new Size(64, 48)));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                File.Delete(file);
            }
        }
    }
}
