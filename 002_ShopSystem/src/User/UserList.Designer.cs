using Velrorix.Common;
namespace ShopSystem.User
{
    partial class UserList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserList));
            this.lvUser = new System.Windows.Forms.ListView();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除会员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbUserSearch = new System.Windows.Forms.TextBox();
            this.panContent = new System.Windows.Forms.Panel();
            this.panMoneyInfo = new System.Windows.Forms.Panel();
            this.lbShowMsg2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbMore = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lvMoney = new System.Windows.Forms.ListView();
            this.label13 = new System.Windows.Forms.Label();
            this.tbMoneyRemark = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbMoneyPassWord = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAddMoney = new System.Windows.Forms.TextBox();
            this.panUserInfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCardCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnLevelA = new System.Windows.Forms.RadioButton();
            this.rbtnLevelB = new System.Windows.Forms.RadioButton();
            this.rbtnLevelC = new System.Windows.Forms.RadioButton();
            this.rbtnLevelD = new System.Windows.Forms.RadioButton();
            this.tbCard = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tbDay = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbMonth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.lbCurrAction = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.rbtnSexB = new System.Windows.Forms.RadioButton();
            this.rbtnSexA = new System.Windows.Forms.RadioButton();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbQQ = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbNameJM = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lbShowMsg = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.lbUserMoney = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.BottomMsg = new System.Windows.Forms.StatusStrip();
            this.BottomlbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLbMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.jPbAddMoney = new JPbShow();
            this.jpbSave = new JPbShow();
            this.jpbAddUser = new JPbShow();
            this.cmsUser.SuspendLayout();
            this.panContent.SuspendLayout();
            this.panMoneyInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panUserInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panTop.SuspendLayout();
            this.BottomMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbAddMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbAddUser)).BeginInit();
            this.SuspendLayout();
            // 
            // lvUser
            // 
            this.lvUser.ContextMenuStrip = this.cmsUser;
            this.lvUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvUser.Location = new System.Drawing.Point(0, 37);
            this.lvUser.Name = "lvUser";
            this.lvUser.Scrollable = false;
            this.lvUser.Size = new System.Drawing.Size(284, 537);
            this.lvUser.TabIndex = 2;
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvUser_MouseClick);
            this.lvUser.MouseEnter += new System.EventHandler(this.lvUser_MouseEnter);
            this.lvUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvUser_KeyPress);
            this.lvUser.MouseLeave += new System.EventHandler(this.lvUser_MouseLeave);
            // 
            // cmsUser
            // 
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除会员ToolStripMenuItem});
            this.cmsUser.Name = "cmsUser";
            this.cmsUser.Size = new System.Drawing.Size(119, 26);
            // 
            // 删除会员ToolStripMenuItem
            // 
            this.删除会员ToolStripMenuItem.Name = "删除会员ToolStripMenuItem";
            this.删除会员ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除会员ToolStripMenuItem.Text = "删除会员";
            this.删除会员ToolStripMenuItem.Click += new System.EventHandler(this.删除会员ToolStripMenuItem_Click);
            // 
            // tbUserSearch
            // 
            this.tbUserSearch.Location = new System.Drawing.Point(98, 8);
            this.tbUserSearch.Name = "tbUserSearch";
            this.tbUserSearch.Size = new System.Drawing.Size(114, 21);
            this.tbUserSearch.TabIndex = 4;
            this.tbUserSearch.TextChanged += new System.EventHandler(this.tbUserSearch_TextChanged);
            // 
            // panContent
            // 
            this.panContent.BackColor = System.Drawing.Color.White;
            this.panContent.Controls.Add(this.panMoneyInfo);
            this.panContent.Controls.Add(this.panUserInfo);
            this.panContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContent.Location = new System.Drawing.Point(284, 37);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(669, 537);
            this.panContent.TabIndex = 11;
            // 
            // panMoneyInfo
            // 
            this.panMoneyInfo.Controls.Add(this.lbShowMsg2);
            this.panMoneyInfo.Controls.Add(this.panel2);
            this.panMoneyInfo.Controls.Add(this.lvMoney);
            this.panMoneyInfo.Controls.Add(this.label13);
            this.panMoneyInfo.Controls.Add(this.tbMoneyRemark);
            this.panMoneyInfo.Controls.Add(this.label32);
            this.panMoneyInfo.Controls.Add(this.tbMoneyPassWord);
            this.panMoneyInfo.Controls.Add(this.jPbAddMoney);
            this.panMoneyInfo.Controls.Add(this.label30);
            this.panMoneyInfo.Controls.Add(this.label29);
            this.panMoneyInfo.Controls.Add(this.label5);
            this.panMoneyInfo.Controls.Add(this.label4);
            this.panMoneyInfo.Controls.Add(this.tbAddMoney);
            this.panMoneyInfo.Location = new System.Drawing.Point(415, 0);
            this.panMoneyInfo.Name = "panMoneyInfo";
            this.panMoneyInfo.Size = new System.Drawing.Size(253, 528);
            this.panMoneyInfo.TabIndex = 37;
            this.panMoneyInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panMoneyInfo_Paint);
            // 
            // lbShowMsg2
            // 
            this.lbShowMsg2.AutoSize = true;
            this.lbShowMsg2.ForeColor = System.Drawing.Color.Red;
            this.lbShowMsg2.Location = new System.Drawing.Point(31, 211);
            this.lbShowMsg2.Name = "lbShowMsg2";
            this.lbShowMsg2.Size = new System.Drawing.Size(53, 12);
            this.lbShowMsg2.TabIndex = 119;
            this.lbShowMsg2.Text = "数据信息";
            this.lbShowMsg2.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbMore);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Location = new System.Drawing.Point(2, 247);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 24);
            this.panel2.TabIndex = 123;
            // 
            // lbMore
            // 
            this.lbMore.AutoSize = true;
            this.lbMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMore.Location = new System.Drawing.Point(177, 6);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(53, 12);
            this.lbMore.TabIndex = 1;
            this.lbMore.Text = "更多信息";
            this.lbMore.Click += new System.EventHandler(this.lbMore_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "近期消费记录";
            // 
            // lvMoney
            // 
            this.lvMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMoney.Location = new System.Drawing.Point(1, 252);
            this.lvMoney.MultiSelect = false;
            this.lvMoney.Name = "lvMoney";
            this.lvMoney.Size = new System.Drawing.Size(250, 272);
            this.lvMoney.TabIndex = 122;
            this.lvMoney.UseCompatibleStateImageBehavior = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 120;
            this.label13.Text = "操作备注：";
            // 
            // tbMoneyRemark
            // 
            this.tbMoneyRemark.Location = new System.Drawing.Point(81, 122);
            this.tbMoneyRemark.Multiline = true;
            this.tbMoneyRemark.Name = "tbMoneyRemark";
            this.tbMoneyRemark.Size = new System.Drawing.Size(163, 42);
            this.tbMoneyRemark.TabIndex = 119;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(16, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 64;
            this.label32.Text = "操作密码：";
            // 
            // tbMoneyPassWord
            // 
            this.tbMoneyPassWord.ForeColor = System.Drawing.Color.Gray;
            this.tbMoneyPassWord.Location = new System.Drawing.Point(81, 94);
            this.tbMoneyPassWord.Name = "tbMoneyPassWord";
            this.tbMoneyPassWord.Size = new System.Drawing.Size(161, 21);
            this.tbMoneyPassWord.TabIndex = 65;
            this.tbMoneyPassWord.Text = "请输入财务操作所需密码";
            this.tbMoneyPassWord.Leave += new System.EventHandler(this.tbMoneyPassWord_Leave);
            this.tbMoneyPassWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMoneyPassWord_MouseDown);
            this.tbMoneyPassWord.Enter += new System.EventHandler(this.tbMoneyPassWord_MouseDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(41, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 60;
            this.label30.Text = "会员充值区";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label29.Location = new System.Drawing.Point(3, 38);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(245, 12);
            this.label29.TabIndex = 60;
            this.label29.Text = "----------------------------------------";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "元";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "充值金额：";
            // 
            // tbAddMoney
            // 
            this.tbAddMoney.Location = new System.Drawing.Point(81, 61);
            this.tbAddMoney.Name = "tbAddMoney";
            this.tbAddMoney.Size = new System.Drawing.Size(61, 21);
            this.tbAddMoney.TabIndex = 20;
            this.tbAddMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddMoney_KeyPress);
            // 
            // panUserInfo
            // 
            this.panUserInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.panUserInfo.Controls.Add(this.label1);
            this.panUserInfo.Controls.Add(this.tbCardCode);
            this.panUserInfo.Controls.Add(this.label7);
            this.panUserInfo.Controls.Add(this.panel1);
            this.panUserInfo.Controls.Add(this.tbCard);
            this.panUserInfo.Controls.Add(this.label6);
            this.panUserInfo.Controls.Add(this.label34);
            this.panUserInfo.Controls.Add(this.tbDay);
            this.panUserInfo.Controls.Add(this.label33);
            this.panUserInfo.Controls.Add(this.tbMonth);
            this.panUserInfo.Controls.Add(this.label9);
            this.panUserInfo.Controls.Add(this.tbYear);
            this.panUserInfo.Controls.Add(this.lbCurrAction);
            this.panUserInfo.Controls.Add(this.label24);
            this.panUserInfo.Controls.Add(this.label12);
            this.panUserInfo.Controls.Add(this.label11);
            this.panUserInfo.Controls.Add(this.label8);
            this.panUserInfo.Controls.Add(this.jpbSave);
            this.panUserInfo.Controls.Add(this.tbName);
            this.panUserInfo.Controls.Add(this.label23);
            this.panUserInfo.Controls.Add(this.tbTel);
            this.panUserInfo.Controls.Add(this.rbtnSexB);
            this.panUserInfo.Controls.Add(this.rbtnSexA);
            this.panUserInfo.Controls.Add(this.tbRemark);
            this.panUserInfo.Controls.Add(this.label26);
            this.panUserInfo.Controls.Add(this.label27);
            this.panUserInfo.Controls.Add(this.tbQQ);
            this.panUserInfo.Controls.Add(this.label25);
            this.panUserInfo.Controls.Add(this.tbAddress);
            this.panUserInfo.Controls.Add(this.label14);
            this.panUserInfo.Controls.Add(this.button2);
            this.panUserInfo.Controls.Add(this.label15);
            this.panUserInfo.Controls.Add(this.label16);
            this.panUserInfo.Controls.Add(this.label17);
            this.panUserInfo.Controls.Add(this.tbNameJM);
            this.panUserInfo.Controls.Add(this.label18);
            this.panUserInfo.Controls.Add(this.lbShowMsg);
            this.panUserInfo.Controls.Add(this.label19);
            this.panUserInfo.Controls.Add(this.textBox13);
            this.panUserInfo.Controls.Add(this.label20);
            this.panUserInfo.Controls.Add(this.label21);
            this.panUserInfo.Controls.Add(this.button5);
            this.panUserInfo.Controls.Add(this.label22);
            this.panUserInfo.Location = new System.Drawing.Point(5, 0);
            this.panUserInfo.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.panUserInfo.Name = "panUserInfo";
            this.panUserInfo.Size = new System.Drawing.Size(405, 528);
            this.panUserInfo.TabIndex = 36;
            this.panUserInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panUserInfo_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 117;
            this.label1.Text = "或者是条形码";
            // 
            // tbCardCode
            // 
            this.tbCardCode.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCardCode.Location = new System.Drawing.Point(95, 285);
            this.tbCardCode.Name = "tbCardCode";
            this.tbCardCode.Size = new System.Drawing.Size(170, 23);
            this.tbCardCode.TabIndex = 118;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 116;
            this.label7.Text = "会员卡号：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnLevelA);
            this.panel1.Controls.Add(this.rbtnLevelB);
            this.panel1.Controls.Add(this.rbtnLevelC);
            this.panel1.Controls.Add(this.rbtnLevelD);
            this.panel1.Location = new System.Drawing.Point(93, 154);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 23);
            this.panel1.TabIndex = 115;
            // 
            // rbtnLevelA
            // 
            this.rbtnLevelA.AutoSize = true;
            this.rbtnLevelA.Location = new System.Drawing.Point(3, 4);
            this.rbtnLevelA.Name = "rbtnLevelA";
            this.rbtnLevelA.Size = new System.Drawing.Size(47, 16);
            this.rbtnLevelA.TabIndex = 104;
            this.rbtnLevelA.Tag = "0";
            this.rbtnLevelA.Text = "普通";
            this.rbtnLevelA.UseVisualStyleBackColor = true;
            // 
            // rbtnLevelB
            // 
            this.rbtnLevelB.AutoSize = true;
            this.rbtnLevelB.Checked = true;
            this.rbtnLevelB.Location = new System.Drawing.Point(57, 3);
            this.rbtnLevelB.Name = "rbtnLevelB";
            this.rbtnLevelB.Size = new System.Drawing.Size(41, 16);
            this.rbtnLevelB.TabIndex = 105;
            this.rbtnLevelB.TabStop = true;
            this.rbtnLevelB.Tag = "1";
            this.rbtnLevelB.Text = "VIP";
            this.rbtnLevelB.UseVisualStyleBackColor = true;
            // 
            // rbtnLevelC
            // 
            this.rbtnLevelC.AutoSize = true;
            this.rbtnLevelC.Location = new System.Drawing.Point(105, 3);
            this.rbtnLevelC.Name = "rbtnLevelC";
            this.rbtnLevelC.Size = new System.Drawing.Size(47, 16);
            this.rbtnLevelC.TabIndex = 106;
            this.rbtnLevelC.Tag = "2";
            this.rbtnLevelC.Text = "钻石";
            this.rbtnLevelC.UseVisualStyleBackColor = true;
            // 
            // rbtnLevelD
            // 
            this.rbtnLevelD.AutoSize = true;
            this.rbtnLevelD.Location = new System.Drawing.Point(159, 3);
            this.rbtnLevelD.Name = "rbtnLevelD";
            this.rbtnLevelD.Size = new System.Drawing.Size(47, 16);
            this.rbtnLevelD.TabIndex = 107;
            this.rbtnLevelD.Tag = "3";
            this.rbtnLevelD.Text = "皇冠";
            this.rbtnLevelD.UseVisualStyleBackColor = true;
            // 
            // tbCard
            // 
            this.tbCard.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCard.Location = new System.Drawing.Point(95, 187);
            this.tbCard.Name = "tbCard";
            this.tbCard.Size = new System.Drawing.Size(149, 23);
            this.tbCard.TabIndex = 108;
            this.tbCard.TextChanged += new System.EventHandler(this.tbCard_TextChanged);
            this.tbCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCard_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 78;
            this.label6.Text = "身份证号：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(180, 226);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 73;
            this.label34.Text = "月";
            // 
            // tbDay
            // 
            this.tbDay.Location = new System.Drawing.Point(199, 221);
            this.tbDay.Name = "tbDay";
            this.tbDay.Size = new System.Drawing.Size(25, 21);
            this.tbDay.TabIndex = 111;
            this.tbDay.TextChanged += new System.EventHandler(this.tbDay_TextChanged);
            this.tbDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDay_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(224, 226);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 12);
            this.label33.TabIndex = 71;
            this.label33.Text = "日";
            // 
            // tbMonth
            // 
            this.tbMonth.Location = new System.Drawing.Point(154, 221);
            this.tbMonth.Name = "tbMonth";
            this.tbMonth.Size = new System.Drawing.Size(25, 21);
            this.tbMonth.TabIndex = 110;
            this.tbMonth.TextChanged += new System.EventHandler(this.tbMonth_TextChanged);
            this.tbMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMonth_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(139, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 69;
            this.label9.Text = "年";
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(95, 221);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(40, 21);
            this.tbYear.TabIndex = 109;
            this.tbYear.TextChanged += new System.EventHandler(this.tbYear_TextChanged);
            this.tbYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbYear_KeyPress);
            // 
            // lbCurrAction
            // 
            this.lbCurrAction.AutoSize = true;
            this.lbCurrAction.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbCurrAction.Location = new System.Drawing.Point(93, 18);
            this.lbCurrAction.Name = "lbCurrAction";
            this.lbCurrAction.Size = new System.Drawing.Size(53, 12);
            this.lbCurrAction.TabIndex = 59;
            this.lbCurrAction.Text = "添加模式";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(30, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 58;
            this.label24.Text = "当前状态：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label12.Location = new System.Drawing.Point(3, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(401, 12);
            this.label12.TabIndex = 57;
            this.label12.Text = "------------------------------------------------------------------";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(203, 257);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "只能为数字";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 54;
            this.label8.Text = "只能为数字";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(94, 61);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(81, 21);
            this.tbName.TabIndex = 100;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 65);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 49;
            this.label23.Text = "姓名：";
            // 
            // tbTel
            // 
            this.tbTel.Location = new System.Drawing.Point(95, 122);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(100, 21);
            this.tbTel.TabIndex = 103;
            this.tbTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTel_KeyPress);
            // 
            // rbtnSexB
            // 
            this.rbtnSexB.AutoSize = true;
            this.rbtnSexB.Location = new System.Drawing.Point(137, 95);
            this.rbtnSexB.Name = "rbtnSexB";
            this.rbtnSexB.Size = new System.Drawing.Size(35, 16);
            this.rbtnSexB.TabIndex = 102;
            this.rbtnSexB.Text = "女";
            this.rbtnSexB.UseVisualStyleBackColor = true;
            // 
            // rbtnSexA
            // 
            this.rbtnSexA.AutoSize = true;
            this.rbtnSexA.Checked = true;
            this.rbtnSexA.Location = new System.Drawing.Point(95, 95);
            this.rbtnSexA.Name = "rbtnSexA";
            this.rbtnSexA.Size = new System.Drawing.Size(35, 16);
            this.rbtnSexA.TabIndex = 101;
            this.rbtnSexA.TabStop = true;
            this.rbtnSexA.Text = "男";
            this.rbtnSexA.UseVisualStyleBackColor = true;
            // 
            // tbRemark
            // 
            this.tbRemark.Location = new System.Drawing.Point(95, 374);
            this.tbRemark.Multiline = true;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(249, 42);
            this.tbRemark.TabIndex = 114;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 376);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 42;
            this.label26.Text = "备注：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(28, 159);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 40;
            this.label27.Text = "会员等级：";
            // 
            // tbQQ
            // 
            this.tbQQ.Location = new System.Drawing.Point(95, 253);
            this.tbQQ.Name = "tbQQ";
            this.tbQQ.Size = new System.Drawing.Size(100, 21);
            this.tbQQ.TabIndex = 112;
            this.tbQQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbQQ_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(52, 258);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 36;
            this.label25.Text = "QQ号：";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(95, 318);
            this.tbAddress.Multiline = true;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(249, 42);
            this.tbAddress.TabIndex = 113;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(52, 322);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "地址：";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(510, 130);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 30);
            this.button2.TabIndex = 9;
            this.button2.Text = "充值记录";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(40, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "手机号：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(52, 226);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "生日：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(52, 96);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 24;
            this.label17.Text = "性别：";
            // 
            // tbNameJM
            // 
            this.tbNameJM.Location = new System.Drawing.Point(263, 61);
            this.tbNameJM.Name = "tbNameJM";
            this.tbNameJM.Size = new System.Drawing.Size(73, 21);
            this.tbNameJM.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(188, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "拼音首字母：";
            // 
            // lbShowMsg
            // 
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.ForeColor = System.Drawing.Color.Red;
            this.lbShowMsg.Location = new System.Drawing.Point(151, 441);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.Size = new System.Drawing.Size(53, 12);
            this.lbShowMsg.TabIndex = 16;
            this.lbShowMsg.Text = "数据信息";
            this.lbShowMsg.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(555, 93);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 21;
            this.label19.Text = "元";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(491, 89);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(61, 21);
            this.textBox13.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(429, 94);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "充值金额：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(427, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 12);
            this.label21.TabIndex = 18;
            this.label21.Text = "累计消费：150元";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(429, 130);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 30);
            this.button5.TabIndex = 5;
            this.button5.Text = "确定充值";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(427, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 17;
            this.label22.Text = "当前余额：14元";
            // 
            // panTop
            // 
            this.panTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTop.BackgroundImage")));
            this.panTop.Controls.Add(this.lbUserMoney);
            this.panTop.Controls.Add(this.jpbAddUser);
            this.panTop.Controls.Add(this.label10);
            this.panTop.Controls.Add(this.tbUserSearch);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(953, 37);
            this.panTop.TabIndex = 13;
            // 
            // lbUserMoney
            // 
            this.lbUserMoney.AutoSize = true;
            this.lbUserMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.lbUserMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUserMoney.Location = new System.Drawing.Point(723, 12);
            this.lbUserMoney.Name = "lbUserMoney";
            this.lbUserMoney.Size = new System.Drawing.Size(53, 12);
            this.lbUserMoney.TabIndex = 56;
            this.lbUserMoney.Text = "当前余额";
            this.lbUserMoney.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.label10.Location = new System.Drawing.Point(17, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "快速筛选会员";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // BottomMsg
            // 
            this.BottomMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomMsg.BackgroundImage")));
            this.BottomMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BottomlbMsg,
            this.tssLbMsg});
            this.BottomMsg.Location = new System.Drawing.Point(0, 574);
            this.BottomMsg.Name = "BottomMsg";
            this.BottomMsg.Size = new System.Drawing.Size(953, 22);
            this.BottomMsg.TabIndex = 14;
            this.BottomMsg.Text = "statusStrip1";
            // 
            // BottomlbMsg
            // 
            this.BottomlbMsg.Name = "BottomlbMsg";
            this.BottomlbMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // tssLbMsg
            // 
            this.tssLbMsg.AutoSize = false;
            this.tssLbMsg.Name = "tssLbMsg";
            this.tssLbMsg.Size = new System.Drawing.Size(400, 17);
            this.tssLbMsg.Text = "       ";
            // 
            // jPbAddMoney
            // 
            this.jPbAddMoney.Image = ((System.Drawing.Image)(resources.GetObject("jPbAddMoney.Image")));
            this.jPbAddMoney.Location = new System.Drawing.Point(32, 174);
            this.jPbAddMoney.Name = "jPbAddMoney";
            this.jPbAddMoney.PicDown = ((System.Drawing.Image)(resources.GetObject("jPbAddMoney.PicDown")));
            this.jPbAddMoney.PicEnter = ((System.Drawing.Image)(resources.GetObject("jPbAddMoney.PicEnter")));
            this.jPbAddMoney.Size = new System.Drawing.Size(80, 22);
            this.jPbAddMoney.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jPbAddMoney.TabIndex = 60;
            this.jPbAddMoney.TabStop = false;
            this.jPbAddMoney.Visible = false;
            this.jPbAddMoney.Click += new System.EventHandler(this.jPbAddMoney_Click);
            // 
            // jpbSave
            // 
            this.jpbSave.Image = ((System.Drawing.Image)(resources.GetObject("jpbSave.Image")));
            this.jpbSave.Location = new System.Drawing.Point(58, 436);
            this.jpbSave.Name = "jpbSave";
            this.jpbSave.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbSave.PicDown")));
            this.jpbSave.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbSave.PicEnter")));
            this.jpbSave.Size = new System.Drawing.Size(80, 22);
            this.jpbSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbSave.TabIndex = 25;
            this.jpbSave.TabStop = false;
            this.jpbSave.Click += new System.EventHandler(this.jpbSave_Click);
            // 
            // jpbAddUser
            // 
            this.jpbAddUser.Image = ((System.Drawing.Image)(resources.GetObject("jpbAddUser.Image")));
            this.jpbAddUser.Location = new System.Drawing.Point(323, 9);
            this.jpbAddUser.Name = "jpbAddUser";
            this.jpbAddUser.PicDown = ((System.Drawing.Image)(resources.GetObject("jpbAddUser.PicDown")));
            this.jpbAddUser.PicEnter = ((System.Drawing.Image)(resources.GetObject("jpbAddUser.PicEnter")));
            this.jpbAddUser.Size = new System.Drawing.Size(80, 22);
            this.jpbAddUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jpbAddUser.TabIndex = 23;
            this.jpbAddUser.TabStop = false;
            this.jpbAddUser.Click += new System.EventHandler(this.jpbAddUser_Click);
            // 
            // UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 596);
            this.Controls.Add(this.panContent);
            this.Controls.Add(this.lvUser);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.BottomMsg);
            this.Name = "UserList";
            this.Text = "UserList";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Load += new System.EventHandler(this.UserList_Load);
            this.cmsUser.ResumeLayout(false);
            this.panContent.ResumeLayout(false);
            this.panMoneyInfo.ResumeLayout(false);
            this.panMoneyInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panUserInfo.ResumeLayout(false);
            this.panUserInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.BottomMsg.ResumeLayout(false);
            this.BottomMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jPbAddMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpbAddUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvUser;
        private System.Windows.Forms.TextBox tbUserSearch;
        private System.Windows.Forms.ContextMenuStrip cmsUser;
        private System.Windows.Forms.ToolStripMenuItem 删除会员ToolStripMenuItem;

        Velrorix.BLL.B_User bUser = new Velrorix.BLL.B_User();
        Velrorix.Model.M_User mUser = new Velrorix.Model.M_User();
        Velrorix.BLL.B_UserMoney bUserMoney = new Velrorix.BLL.B_UserMoney();
        string strUserWhere = "1=1 order by UserId desc";
        int CurrUserId = 0;
        string Action = "Add";
        string CurrMarkPwdWord = "";
        Velrorix.BLL.B_ConfigHelp bConfigHelp = new Velrorix.BLL.B_ConfigHelp();
        Velrorix.Model.M_ConfigHelp mConfigHelp = new Velrorix.Model.M_ConfigHelp();

        private System.Windows.Forms.Panel panContent;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.StatusStrip BottomMsg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbAddMoney;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private JPbShow jpbAddUser;
        private System.Windows.Forms.Panel panUserInfo;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbTel;
        private System.Windows.Forms.RadioButton rbtnSexB;
        private System.Windows.Forms.RadioButton rbtnSexA;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbQQ;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbNameJM;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbShowMsg;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panMoneyInfo;
        private System.Windows.Forms.ToolStripStatusLabel BottomlbMsg;
        private JPbShow jpbSave;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbCurrAction;
        private System.Windows.Forms.Label label29;
        private JPbShow jPbAddMoney;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbMoneyPassWord;
        private System.Windows.Forms.ToolStripStatusLabel tssLbMsg;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbMonth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.TextBox tbDay;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rbtnLevelB;
        private System.Windows.Forms.RadioButton rbtnLevelA;
        private System.Windows.Forms.RadioButton rbtnLevelD;
        private System.Windows.Forms.RadioButton rbtnLevelC;
        private System.Windows.Forms.TextBox tbCard;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCardCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbMoneyRemark;
        private System.Windows.Forms.Label lbUserMoney;
        private System.Windows.Forms.ListView lvMoney;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lbShowMsg2;
        private System.Windows.Forms.Label lbMore;
    }
}
