/*
 * Shows one of three charts in a panel. Each button calls ShowChart, and so does the form's Load,
 * with the 7-day chart. ShowChart first writes the chart's figures as data.js into that page's
 * folder under Flash/Select. It then replaces the panel's content with a borderless CommonFlash
 * form for the same action. WriteData builds either per-class totals or per-day totals from the
 * sale rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShopSystem.FlashChat
{
    /// <summary>
    /// 统计: the charts that CommonFlash knows. The figures are computed from the sale records and
    /// written beside each page as data.js, then the page is shown in CommonFlash inside this form.
    /// </summary>
    public class CommonIndex : Form
    {
        Velrorix.BLL.B_SellMark bSellMark = new Velrorix.BLL.B_SellMark();
        Velrorix.BLL.B_Services bServices = new Velrorix.BLL.B_Services();

        private Panel panChart;

        public CommonIndex()
        {
            SuspendLayout();
            BackColor = Color.White;
            ClientSize = new Size(953, 580);
            Name = "CommonIndex";
            Text = "CommonIndex";
            panChart = new Panel();
            panChart.Location = new Point(0, 40);
            panChart.Size = new Size(953, 540);
            Controls.Add(panChart);
            AddChartButton("近7天销售", "lingFlash7", 10);
            AddChartButton("近30天销售", "lingFlash30", 110);
            AddChartButton("分类销售比例", "3dDonutChart", 210);
            Load += new EventHandler(CommonIndex_Load);
            ResumeLayout(false);
        }

        private void AddChartButton(string text, string action, int x)
        {
            Button button = new Button();
            button.Location = new Point(x, 8);
            button.Size = new Size(95, 25);
            button.Text = text;
            // The delegate captures this call's action parameter, so each button keeps its own
            // chart name.
            button.Click += delegate { ShowChart(action); };
            Controls.Add(button);
        }

        private void CommonIndex_Load(object sender, EventArgs e)
        {
            ShowChart("lingFlash7");
        }

        private void ShowChart(string action)
        {
            WriteData(action);
            CommonFlash cf = new CommonFlash(action);
            cf.TopLevel = false;
            cf.Dock = DockStyle.Fill;
            cf.FormBorderStyle = FormBorderStyle.None;
            // Disposing a child removes it from the panel, so this loop empties the panel and
            // frees the previous chart before the new one is added.
            while (panChart.Controls.Count > 0)
                panChart.Controls[0].Dispose();
            panChart.Controls.Add(cf);
            cf.Show();
        }

        /// <summary>Writes the chart's figures to data.js in the folder of its page.</summary>
        private void WriteData(string action)
        {
            string title, folder;
            List<KeyValuePair<string, int>> data = new List<KeyValuePair<string, int>>();
            if (action == "3dDonutChart")
            {
                title = "各分类销售比例";
                folder = "Pie1";
                // Reads every sale row and sums ProductPrice per ProductClassId. Each group's
                // label is the ProductName of the SM_Services row with that id, or 其他 when there
                // is no such row.
                foreach (var g in bSellMark.GetModelList("").GroupBy(s => s.ProductClassId))
                {
                    Velrorix.Model.M_Services mClass = bServices.GetModel(g.Key);
                    data.Add(new KeyValuePair<string, int>(mClass == null ? "其他" : mClass.ProductName, g.Sum(s => s.ProductPrice)));
                }
            }
            else
            {
                int days = action == "lingFlash30" ? 30 : 7;
                title = "近" + days + "天零售额";
                folder = action;
                // Jet's datediff('d', AddDate, now()) counts calendar days, so < 7 keeps today (0)
                // back to six days ago.
                List<Velrorix.Model.M_SellMark> sells = bSellMark.GetModelList("datediff('d',AddDate,now())<" + days);
                // Walks from the oldest day to today, one point a day, and a day with no sales
                // still gets a 0 point; for 7 days that is today − 6 through today.
                for (int i = days - 1; i >= 0; i--)
                {
                    DateTime day = DateTime.Today.AddDays(-i);
                    data.Add(new KeyValuePair<string, int>(day.ToString("MM-dd"), sells.Where(s => s.AddDate.Date == day).Sum(s => s.ProductPrice)));
                }
            }
            // Produces, for example, var chartTitle = "各分类销售比例"; var chartData = [["其他",120]]; for
            // the page to read.
            StringBuilder js = new StringBuilder("var chartTitle = " + Quote(title) + ";\nvar chartData = [");
            js.Append(string.Join(",", data.Select(d => "[" + Quote(d.Key) + "," + d.Value + "]")));
            js.Append("];\n");
            // The folder must already exist or WriteAllText throws; Encoding.UTF8 writes a byte
            // order mark first.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Flash", "Select", folder, "data.js"), js.ToString(), Encoding.UTF8);
        }

        private static string Quote(string text)
        {
            // Backslashes are doubled first so that the ones added before quotes are not doubled
            // again: a"b becomes "a\"b".
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", " ") + "\"";
        }
    }
}
