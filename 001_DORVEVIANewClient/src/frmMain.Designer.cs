namespace DORVEVIA.NewClient
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗口布局界面设计器变量
        /// </summary>
        private System.Windows.Forms.Panel pan_Top;
        private System.Windows.Forms.Panel pan_Center;
        private System.Windows.Forms.Panel pan_Left;
        private System.Windows.Forms.Panel pan_Tabs;
        private System.Windows.Forms.Panel pan_Web;
        private System.Windows.Forms.Panel pan_logo;
        private System.Windows.Forms.Panel pan_ico;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pan_Close;
        private System.Windows.Forms.Panel pan_Open;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lab_huXin;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pan_Btns;
        private System.Windows.Forms.Panel phelp;

        private System.Windows.Forms.Timer tim_OpenUrl;
        private System.Windows.Forms.Panel pan_Stations;
        private System.Windows.Forms.Timer tim_Lock;
        private System.Windows.Forms.Button btn_left;
        private System.Windows.Forms.Button btn_right;
        private System.Windows.Forms.Button btn_lefttree;
        private System.Windows.Forms.Button btn_righttree;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lab_Split;
        private System.Windows.Forms.Button btn_Smaill;


        private System.Windows.Forms.Timer tim_Adv;
        private System.Windows.Forms.Panel pan_Adv;
        private System.Windows.Forms.Panel pan_Title;
        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lab_TitltName;

        private System.Windows.Forms.Button btn_Hide;
        private System.Windows.Forms.PictureBox picBoxGeRenZhongXin;
        private System.Windows.Forms.PictureBox picBoxTongXunLu;
        private System.Windows.Forms.PictureBox picBoxHuXin;
        private System.Windows.Forms.PictureBox picBoxSuoDing;
        private System.Windows.Forms.PictureBox picBoxGangWei;
        private System.Windows.Forms.PictureBox picBoxShuaXin;
        private Sashulin.LabelTx lab_Contract;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pan_Top = new System.Windows.Forms.Panel();
            this.pan_Btns = new System.Windows.Forms.Panel();
            this.lbl_title_nikename = new System.Windows.Forms.Label();
            this.picBoxGangWei = new System.Windows.Forms.PictureBox();
            this.picBoxSuoDing = new System.Windows.Forms.PictureBox();
            this.picBoxHuXin = new System.Windows.Forms.PictureBox();
            this.picBoxTongXunLu = new System.Windows.Forms.PictureBox();
            this.lab_Split = new System.Windows.Forms.Label();
            this.btn_Smaill = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.labTongXunLu = new System.Windows.Forms.Label();
            this.labHuXin = new System.Windows.Forms.Label();
            this.pan_Tabs = new System.Windows.Forms.Panel();
            this.phelp = new System.Windows.Forms.Panel();
            this.btn_right = new System.Windows.Forms.Button();
            this.pan_logo = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pib_righttree = new System.Windows.Forms.PictureBox();
            this.btn_left = new System.Windows.Forms.Button();
            this.picBoxGeRenZhongXin = new System.Windows.Forms.PictureBox();
            this.pib_lefttree = new System.Windows.Forms.PictureBox();
            this.picBoxShuaXin = new System.Windows.Forms.PictureBox();
            this.pan_ico = new System.Windows.Forms.Panel();
            this.pan_Center = new System.Windows.Forms.Panel();
            this.pan_Web = new System.Windows.Forms.Panel();
            this.pan_Adv = new System.Windows.Forms.Panel();
            this.lab_Contract = new Sashulin.LabelTx(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.lab_TitltName = new System.Windows.Forms.Label();
            this.pan_Title = new System.Windows.Forms.Panel();
            this.btn_Hide = new System.Windows.Forms.Button();
            this.lab_title = new System.Windows.Forms.Label();
            this.pan_Left = new System.Windows.Forms.Panel();
            this.pan_Close = new System.Windows.Forms.Panel();
            this.btn_righttree = new System.Windows.Forms.Button();
            this.pan_Stations = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pan_Open = new System.Windows.Forms.Panel();
            this.btn_lefttree = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lab_huXin = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tim_OpenUrl = new System.Windows.Forms.Timer(this.components);
            this.tim_Lock = new System.Windows.Forms.Timer(this.components);
            this.tim_Adv = new System.Windows.Forms.Timer(this.components);
            this.pan_select = new System.Windows.Forms.Panel();
            this.pan_sel_4 = new System.Windows.Forms.Panel();
            this.lab_sel_4 = new System.Windows.Forms.Label();
            this.pan_sel_3 = new System.Windows.Forms.Panel();
            this.lab_sel_3 = new System.Windows.Forms.Label();
            this.pan_sel_2 = new System.Windows.Forms.Panel();
            this.lab_sel_2 = new System.Windows.Forms.Label();
            this.pan_sel_1 = new System.Windows.Forms.Panel();
            this.lab_sel_1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pan_Top.SuspendLayout();
            this.pan_Btns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGangWei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSuoDing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHuXin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTongXunLu)).BeginInit();
            this.pan_Tabs.SuspendLayout();
            this.phelp.SuspendLayout();
            this.pan_logo.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pib_righttree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGeRenZhongXin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pib_lefttree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxShuaXin)).BeginInit();
            this.pan_Center.SuspendLayout();
            this.pan_Web.SuspendLayout();
            this.pan_Adv.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pan_Title.SuspendLayout();
            this.pan_Left.SuspendLayout();
            this.pan_Close.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pan_Open.SuspendLayout();
            this.pan_select.SuspendLayout();
            this.pan_sel_4.SuspendLayout();
            this.pan_sel_3.SuspendLayout();
            this.pan_sel_2.SuspendLayout();
            this.pan_sel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_Top
            // 
            this.pan_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pan_Top.Controls.Add(this.pan_Btns);
            this.pan_Top.Controls.Add(this.pan_Tabs);
            this.pan_Top.Controls.Add(this.pan_logo);
            this.pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Top.Location = new System.Drawing.Point(0, 0);
            this.pan_Top.Name = "pan_Top";
            this.pan_Top.Size = new System.Drawing.Size(1920, 69);
            this.pan_Top.TabIndex = 0;
            // 
            // pan_Btns
            // 
            this.pan_Btns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.pan_Btns.Controls.Add(this.lbl_title_nikename);
            this.pan_Btns.Controls.Add(this.picBoxGangWei);
            this.pan_Btns.Controls.Add(this.picBoxSuoDing);
            this.pan_Btns.Controls.Add(this.picBoxHuXin);
            this.pan_Btns.Controls.Add(this.picBoxTongXunLu);
            this.pan_Btns.Controls.Add(this.lab_Split);
            this.pan_Btns.Controls.Add(this.btn_Smaill);
            this.pan_Btns.Controls.Add(this.btn_Close);
            this.pan_Btns.Controls.Add(this.labTongXunLu);
            this.pan_Btns.Controls.Add(this.labHuXin);
            this.pan_Btns.Location = new System.Drawing.Point(210, 0);
            this.pan_Btns.Name = "pan_Btns";
            this.pan_Btns.Size = new System.Drawing.Size(1710, 46);
            this.pan_Btns.TabIndex = 4;
            // 
            // lbl_title_nikename
            // 
            this.lbl_title_nikename.AutoSize = true;
            this.lbl_title_nikename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_title_nikename.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.lbl_title_nikename.Location = new System.Drawing.Point(1454, 17);
            this.lbl_title_nikename.Name = "lbl_title_nikename";
            this.lbl_title_nikename.Size = new System.Drawing.Size(29, 12);
            this.lbl_title_nikename.TabIndex = 31;
            this.lbl_title_nikename.Tag = "7";
            this.lbl_title_nikename.Text = "昵称";
            this.lbl_title_nikename.Click += new System.EventHandler(this.pan_sel_Click);
            // 
            // picBoxGangWei
            // 
            this.picBoxGangWei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxGangWei.Image = global::DORVEVIA.NewClient.Properties.Resources.moren;
            this.picBoxGangWei.Location = new System.Drawing.Point(1411, 3);
            this.picBoxGangWei.Name = "picBoxGangWei";
            this.picBoxGangWei.Size = new System.Drawing.Size(41, 40);
            this.picBoxGangWei.TabIndex = 30;
            this.picBoxGangWei.TabStop = false;
            this.picBoxGangWei.Tag = "7";
            this.toolTip.SetToolTip(this.picBoxGangWei, "岗位切换");
            this.picBoxGangWei.Click += new System.EventHandler(this.pan_sel_Click);
            // 
            // picBoxSuoDing
            // 
            this.picBoxSuoDing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxSuoDing.Image = global::DORVEVIA.NewClient.Properties.Resources._lock;
            this.picBoxSuoDing.Location = new System.Drawing.Point(1626, 14);
            this.picBoxSuoDing.Name = "picBoxSuoDing";
            this.picBoxSuoDing.Size = new System.Drawing.Size(15, 18);
            this.picBoxSuoDing.TabIndex = 30;
            this.picBoxSuoDing.TabStop = false;
            this.picBoxSuoDing.Tag = "4";
            this.toolTip.SetToolTip(this.picBoxSuoDing, "界面锁定");
            this.picBoxSuoDing.Click += new System.EventHandler(this.pic_Click);
            // 
            // picBoxHuXin
            // 
            this.picBoxHuXin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxHuXin.Image = global::DORVEVIA.NewClient.Properties.Resources.design;
            this.picBoxHuXin.Location = new System.Drawing.Point(1216, 16);
            this.picBoxHuXin.Name = "picBoxHuXin";
            this.picBoxHuXin.Size = new System.Drawing.Size(15, 15);
            this.picBoxHuXin.TabIndex = 30;
            this.picBoxHuXin.TabStop = false;
            this.picBoxHuXin.Tag = "1";
            this.toolTip.SetToolTip(this.picBoxHuXin, "户型设计");
            this.picBoxHuXin.Click += new System.EventHandler(this.pic_Click);
            // 
            // picBoxTongXunLu
            // 
            this.picBoxTongXunLu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxTongXunLu.Image = global::DORVEVIA.NewClient.Properties.Resources.address_book;
            this.picBoxTongXunLu.Location = new System.Drawing.Point(1309, 16);
            this.picBoxTongXunLu.Name = "picBoxTongXunLu";
            this.picBoxTongXunLu.Size = new System.Drawing.Size(15, 15);
            this.picBoxTongXunLu.TabIndex = 30;
            this.picBoxTongXunLu.TabStop = false;
            this.picBoxTongXunLu.Tag = "0";
            this.toolTip.SetToolTip(this.picBoxTongXunLu, "员工通讯录");
            this.picBoxTongXunLu.Click += new System.EventHandler(this.pic_Click);
            // 
            // lab_Split
            // 
            this.lab_Split.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Split.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.lab_Split.Location = new System.Drawing.Point(1584, 14);
            this.lab_Split.Name = "lab_Split";
            this.lab_Split.Size = new System.Drawing.Size(20, 20);
            this.lab_Split.TabIndex = 27;
            this.lab_Split.Text = "|";
            // 
            // btn_Smaill
            // 
            this.btn_Smaill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Smaill.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btn_Smaill.FlatAppearance.BorderSize = 0;
            this.btn_Smaill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Smaill.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Smaill.Image = global::DORVEVIA.NewClient.Properties.Resources.minimize1;
            this.btn_Smaill.Location = new System.Drawing.Point(1652, 14);
            this.btn_Smaill.Name = "btn_Smaill";
            this.btn_Smaill.Size = new System.Drawing.Size(18, 18);
            this.btn_Smaill.TabIndex = 26;
            this.btn_Smaill.Tag = "6";
            this.toolTip.SetToolTip(this.btn_Smaill, "最小化");
            this.btn_Smaill.UseVisualStyleBackColor = true;
            this.btn_Smaill.Click += new System.EventHandler(this.lab_Small_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Close.Image = global::DORVEVIA.NewClient.Properties.Resources.close_click;
            this.btn_Close.Location = new System.Drawing.Point(1678, 14);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(18, 18);
            this.btn_Close.TabIndex = 26;
            this.btn_Close.Tag = "6";
            this.toolTip.SetToolTip(this.btn_Close, "关闭");
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.lab_Close_Click);
            // 
            // labTongXunLu
            // 
            this.labTongXunLu.AutoSize = true;
            this.labTongXunLu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labTongXunLu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.labTongXunLu.Location = new System.Drawing.Point(1326, 18);
            this.labTongXunLu.Name = "labTongXunLu";
            this.labTongXunLu.Size = new System.Drawing.Size(41, 12);
            this.labTongXunLu.TabIndex = 1;
            this.labTongXunLu.Tag = "0";
            this.labTongXunLu.Text = "通讯录";
            this.labTongXunLu.Click += new System.EventHandler(this.pic_Click);
            // 
            // labHuXin
            // 
            this.labHuXin.AutoSize = true;
            this.labHuXin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHuXin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.labHuXin.Location = new System.Drawing.Point(1233, 17);
            this.labHuXin.Name = "labHuXin";
            this.labHuXin.Size = new System.Drawing.Size(53, 12);
            this.labHuXin.TabIndex = 1;
            this.labHuXin.Tag = "1";
            this.labHuXin.Text = "户型设计";
            this.labHuXin.Click += new System.EventHandler(this.pic_Click);
            // 
            // pan_Tabs
            // 
            this.pan_Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_Tabs.AutoSize = true;
            this.pan_Tabs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.pan_Tabs.Controls.Add(this.phelp);
            this.pan_Tabs.Location = new System.Drawing.Point(210, 44);
            this.pan_Tabs.Name = "pan_Tabs";
            this.pan_Tabs.Size = new System.Drawing.Size(1710, 25);
            this.pan_Tabs.TabIndex = 3;
            // 
            // phelp
            // 
            this.phelp.Controls.Add(this.btn_right);
            this.phelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.phelp.Location = new System.Drawing.Point(1678, 0);
            this.phelp.Name = "phelp";
            this.phelp.Size = new System.Drawing.Size(32, 25);
            this.phelp.TabIndex = 2;
            // 
            // btn_right
            // 
            this.btn_right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.btn_right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_right.FlatAppearance.BorderSize = 0;
            this.btn_right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_right.ForeColor = System.Drawing.Color.Transparent;
            this.btn_right.Image = global::DORVEVIA.NewClient.Properties.Resources.xiangyou;
            this.btn_right.Location = new System.Drawing.Point(5, 2);
            this.btn_right.Margin = new System.Windows.Forms.Padding(0);
            this.btn_right.Name = "btn_right";
            this.btn_right.Size = new System.Drawing.Size(20, 20);
            this.btn_right.TabIndex = 6;
            this.toolTip.SetToolTip(this.btn_right, "下一页");
            this.btn_right.UseVisualStyleBackColor = false;
            this.btn_right.Click += new System.EventHandler(this.lab_Right_Click);
            // 
            // pan_logo
            // 
            this.pan_logo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.pan_logo.Controls.Add(this.panel6);
            this.pan_logo.Controls.Add(this.pan_ico);
            this.pan_logo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_logo.Location = new System.Drawing.Point(0, 0);
            this.pan_logo.Name = "pan_logo";
            this.pan_logo.Size = new System.Drawing.Size(210, 69);
            this.pan_logo.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.panel6.Controls.Add(this.pib_righttree);
            this.panel6.Controls.Add(this.btn_left);
            this.panel6.Controls.Add(this.picBoxGeRenZhongXin);
            this.panel6.Controls.Add(this.pib_lefttree);
            this.panel6.Controls.Add(this.picBoxShuaXin);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(129, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(82, 69);
            this.panel6.TabIndex = 2;
            // 
            // pib_righttree
            // 
            this.pib_righttree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pib_righttree.Image = global::DORVEVIA.NewClient.Properties.Resources.shousuo_right;
            this.pib_righttree.Location = new System.Drawing.Point(16, 10);
            this.pib_righttree.Name = "pib_righttree";
            this.pib_righttree.Size = new System.Drawing.Size(20, 20);
            this.pib_righttree.TabIndex = 32;
            this.pib_righttree.TabStop = false;
            this.pib_righttree.Tag = "8";
            this.toolTip.SetToolTip(this.pib_righttree, "收缩菜单");
            this.pib_righttree.Visible = false;
            this.pib_righttree.Click += new System.EventHandler(this.btn_righttree_Click);
            // 
            // btn_left
            // 
            this.btn_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.btn_left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_left.FlatAppearance.BorderSize = 0;
            this.btn_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_left.ForeColor = System.Drawing.Color.Transparent;
            this.btn_left.Image = global::DORVEVIA.NewClient.Properties.Resources.xiangzuo;
            this.btn_left.Location = new System.Drawing.Point(14, 43);
            this.btn_left.Name = "btn_left";
            this.btn_left.Size = new System.Drawing.Size(20, 20);
            this.btn_left.TabIndex = 6;
            this.toolTip.SetToolTip(this.btn_left, "上一页");
            this.btn_left.UseVisualStyleBackColor = false;
            this.btn_left.Click += new System.EventHandler(this.lab_Left_Click);
            // 
            // picBoxGeRenZhongXin
            // 
            this.picBoxGeRenZhongXin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxGeRenZhongXin.Image = global::DORVEVIA.NewClient.Properties.Resources.homepage;
            this.picBoxGeRenZhongXin.Location = new System.Drawing.Point(51, 44);
            this.picBoxGeRenZhongXin.Name = "picBoxGeRenZhongXin";
            this.picBoxGeRenZhongXin.Size = new System.Drawing.Size(20, 20);
            this.picBoxGeRenZhongXin.TabIndex = 29;
            this.picBoxGeRenZhongXin.TabStop = false;
            this.picBoxGeRenZhongXin.Tag = "8";
            this.toolTip.SetToolTip(this.picBoxGeRenZhongXin, "回到首页");
            this.picBoxGeRenZhongXin.Click += new System.EventHandler(this.pic_Click);
            // 
            // pib_lefttree
            // 
            this.pib_lefttree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pib_lefttree.Image = global::DORVEVIA.NewClient.Properties.Resources.shousuo;
            this.pib_lefttree.Location = new System.Drawing.Point(16, 9);
            this.pib_lefttree.Name = "pib_lefttree";
            this.pib_lefttree.Size = new System.Drawing.Size(20, 20);
            this.pib_lefttree.TabIndex = 31;
            this.pib_lefttree.TabStop = false;
            this.pib_lefttree.Tag = "8";
            this.toolTip.SetToolTip(this.pib_lefttree, "收缩菜单");
            this.pib_lefttree.Click += new System.EventHandler(this.btn_lefttree_Click);
            // 
            // picBoxShuaXin
            // 
            this.picBoxShuaXin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxShuaXin.Image = global::DORVEVIA.NewClient.Properties.Resources.shuaxin1;
            this.picBoxShuaXin.Location = new System.Drawing.Point(51, 10);
            this.picBoxShuaXin.Name = "picBoxShuaXin";
            this.picBoxShuaXin.Size = new System.Drawing.Size(20, 20);
            this.picBoxShuaXin.TabIndex = 30;
            this.picBoxShuaXin.TabStop = false;
            this.picBoxShuaXin.Tag = "8";
            this.toolTip.SetToolTip(this.picBoxShuaXin, "界面刷新");
            this.picBoxShuaXin.Click += new System.EventHandler(this.btn_sx_Click);
            // 
            // pan_ico
            // 
            this.pan_ico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pan_ico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pan_ico.BackgroundImage")));
            this.pan_ico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pan_ico.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_ico.Location = new System.Drawing.Point(0, 0);
            this.pan_ico.Name = "pan_ico";
            this.pan_ico.Size = new System.Drawing.Size(129, 69);
            this.pan_ico.TabIndex = 6;
            // 
            // pan_Center
            // 
            this.pan_Center.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pan_Center.Controls.Add(this.pan_Web);
            this.pan_Center.Controls.Add(this.pan_Left);
            this.pan_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Center.Location = new System.Drawing.Point(0, 69);
            this.pan_Center.Name = "pan_Center";
            this.pan_Center.Size = new System.Drawing.Size(1920, 1011);
            this.pan_Center.TabIndex = 3;
            // 
            // pan_Web
            // 
            this.pan_Web.AutoSize = true;
            this.pan_Web.BackColor = System.Drawing.Color.Silver;
            this.pan_Web.Controls.Add(this.pan_Adv);
            this.pan_Web.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_Web.Location = new System.Drawing.Point(129, 0);
            this.pan_Web.Name = "pan_Web";
            this.pan_Web.Size = new System.Drawing.Size(1791, 1011);
            this.pan_Web.TabIndex = 5;
            // 
            // pan_Adv
            // 
            this.pan_Adv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_Adv.BackColor = System.Drawing.Color.White;
            this.pan_Adv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_Adv.Controls.Add(this.lab_Contract);
            this.pan_Adv.Controls.Add(this.panel5);
            this.pan_Adv.Controls.Add(this.pan_Title);
            this.pan_Adv.Location = new System.Drawing.Point(1530, 699);
            this.pan_Adv.Name = "pan_Adv";
            this.pan_Adv.Size = new System.Drawing.Size(260, 170);
            this.pan_Adv.TabIndex = 1;
            this.pan_Adv.Visible = false;
            // 
            // lab_Contract
            // 
            this.lab_Contract.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_Contract.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Contract.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.lab_Contract.LineDistance = 7;
            this.lab_Contract.Location = new System.Drawing.Point(12, 60);
            this.lab_Contract.Name = "lab_Contract";
            this.lab_Contract.Size = new System.Drawing.Size(236, 84);
            this.lab_Contract.TabIndex = 4;
            this.lab_Contract.Text = "    内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容内容";
            this.lab_Contract.Click += new System.EventHandler(this.lab_Contract_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lab_TitltName);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(258, 29);
            this.panel5.TabIndex = 2;
            // 
            // lab_TitltName
            // 
            this.lab_TitltName.AutoSize = true;
            this.lab_TitltName.BackColor = System.Drawing.Color.White;
            this.lab_TitltName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_TitltName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_TitltName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.lab_TitltName.Location = new System.Drawing.Point(109, 8);
            this.lab_TitltName.Name = "lab_TitltName";
            this.lab_TitltName.Size = new System.Drawing.Size(57, 12);
            this.lab_TitltName.TabIndex = 1;
            this.lab_TitltName.Text = "广告标题";
            this.lab_TitltName.Click += new System.EventHandler(this.lab_Contract_Click);
            // 
            // pan_Title
            // 
            this.pan_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.pan_Title.Controls.Add(this.btn_Hide);
            this.pan_Title.Controls.Add(this.lab_title);
            this.pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Title.Location = new System.Drawing.Point(0, 0);
            this.pan_Title.Name = "pan_Title";
            this.pan_Title.Size = new System.Drawing.Size(258, 25);
            this.pan_Title.TabIndex = 0;
            // 
            // btn_Hide
            // 
            this.btn_Hide.AutoSize = true;
            this.btn_Hide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Hide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btn_Hide.FlatAppearance.BorderSize = 0;
            this.btn_Hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Hide.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Hide.Image = global::DORVEVIA.NewClient.Properties.Resources.close;
            this.btn_Hide.Location = new System.Drawing.Point(230, -2);
            this.btn_Hide.Name = "btn_Hide";
            this.btn_Hide.Size = new System.Drawing.Size(26, 26);
            this.btn_Hide.TabIndex = 27;
            this.btn_Hide.Tag = "6";
            this.toolTip.SetToolTip(this.btn_Hide, "关闭");
            this.btn_Hide.UseVisualStyleBackColor = true;
            this.btn_Hide.Click += new System.EventHandler(this.btn_Hide_Click);
            // 
            // lab_title
            // 
            this.lab_title.AutoSize = true;
            this.lab_title.BackColor = System.Drawing.Color.Transparent;
            this.lab_title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_title.ForeColor = System.Drawing.Color.White;
            this.lab_title.Location = new System.Drawing.Point(4, 6);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(57, 12);
            this.lab_title.TabIndex = 0;
            this.lab_title.Text = "广告信息";
            // 
            // pan_Left
            // 
            this.pan_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.pan_Left.Controls.Add(this.pan_Close);
            this.pan_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_Left.Location = new System.Drawing.Point(0, 0);
            this.pan_Left.Name = "pan_Left";
            this.pan_Left.Size = new System.Drawing.Size(129, 1011);
            this.pan_Left.TabIndex = 0;
            // 
            // pan_Close
            // 
            this.pan_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.pan_Close.Controls.Add(this.btn_righttree);
            this.pan_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_Close.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_Close.Location = new System.Drawing.Point(0, 986);
            this.pan_Close.Name = "pan_Close";
            this.pan_Close.Size = new System.Drawing.Size(129, 25);
            this.pan_Close.TabIndex = 1;
            this.pan_Close.Click += new System.EventHandler(this.btn_righttree_Click);
            // 
            // btn_righttree
            // 
            this.btn_righttree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.btn_righttree.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_righttree.FlatAppearance.BorderSize = 0;
            this.btn_righttree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_righttree.Image = global::DORVEVIA.NewClient.Properties.Resources.right_0;
            this.btn_righttree.Location = new System.Drawing.Point(0, 0);
            this.btn_righttree.Name = "btn_righttree";
            this.btn_righttree.Size = new System.Drawing.Size(20, 25);
            this.btn_righttree.TabIndex = 3;
            this.toolTip.SetToolTip(this.btn_righttree, "显示菜单");
            this.btn_righttree.UseVisualStyleBackColor = false;
            this.btn_righttree.Click += new System.EventHandler(this.btn_righttree_Click);
            // 
            // pan_Stations
            // 
            this.pan_Stations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_Stations.BackColor = System.Drawing.Color.White;
            this.pan_Stations.Location = new System.Drawing.Point(1692, 57);
            this.pan_Stations.Name = "pan_Stations";
            this.pan_Stations.Size = new System.Drawing.Size(175, 25);
            this.pan_Stations.TabIndex = 0;
            this.pan_Stations.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pan_Open);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 1055);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1920, 25);
            this.panel1.TabIndex = 3;
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // pan_Open
            // 
            this.pan_Open.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.pan_Open.Controls.Add(this.btn_lefttree);
            this.pan_Open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_Open.Location = new System.Drawing.Point(0, 0);
            this.pan_Open.Name = "pan_Open";
            this.pan_Open.Size = new System.Drawing.Size(129, 25);
            this.pan_Open.TabIndex = 0;
            this.pan_Open.Click += new System.EventHandler(this.btn_lefttree_Click);
            this.pan_Open.MouseLeave += new System.EventHandler(this.btn_lefttree_MouseLeave);
            this.pan_Open.MouseHover += new System.EventHandler(this.btn_lefttree_MouseHover);
            // 
            // btn_lefttree
            // 
            this.btn_lefttree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(165)))), ((int)(((byte)(211)))));
            this.btn_lefttree.FlatAppearance.BorderSize = 0;
            this.btn_lefttree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lefttree.Image = global::DORVEVIA.NewClient.Properties.Resources.left_0;
            this.btn_lefttree.Location = new System.Drawing.Point(0, 0);
            this.btn_lefttree.Name = "btn_lefttree";
            this.btn_lefttree.Size = new System.Drawing.Size(129, 25);
            this.btn_lefttree.TabIndex = 2;
            this.toolTip.SetToolTip(this.btn_lefttree, "隐藏菜单");
            this.btn_lefttree.UseVisualStyleBackColor = false;
            this.btn_lefttree.Click += new System.EventHandler(this.btn_lefttree_Click);
            this.btn_lefttree.MouseLeave += new System.EventHandler(this.btn_lefttree_MouseLeave);
            this.btn_lefttree.MouseHover += new System.EventHandler(this.btn_lefttree_MouseHover);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 634);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 25);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(600, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 60);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(400, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 60);
            this.panel4.TabIndex = 5;
            // 
            // lab_huXin
            // 
            this.lab_huXin.Location = new System.Drawing.Point(0, 0);
            this.lab_huXin.Name = "lab_huXin";
            this.lab_huXin.Size = new System.Drawing.Size(100, 23);
            this.lab_huXin.TabIndex = 0;
            // 
            // tim_OpenUrl
            // 
            this.tim_OpenUrl.Enabled = true;
            this.tim_OpenUrl.Tick += new System.EventHandler(this.tim_OpenUrl_Tick);
            // 
            // tim_Lock
            // 
            this.tim_Lock.Enabled = true;
            this.tim_Lock.Interval = 1000;
            this.tim_Lock.Tick += new System.EventHandler(this.tim_Lock_Tick);
            // 
            // tim_Adv
            // 
            this.tim_Adv.Enabled = true;
            this.tim_Adv.Tick += new System.EventHandler(this.tim_Adv_Tick);
            // 
            // pan_select
            // 
            this.pan_select.BackColor = System.Drawing.Color.White;
            this.pan_select.Controls.Add(this.pan_sel_4);
            this.pan_select.Controls.Add(this.pan_sel_3);
            this.pan_select.Controls.Add(this.pan_sel_2);
            this.pan_select.Controls.Add(this.pan_sel_1);
            this.pan_select.Location = new System.Drawing.Point(1666, 32);
            this.pan_select.Name = "pan_select";
            this.pan_select.Size = new System.Drawing.Size(133, 129);
            this.pan_select.TabIndex = 6;
            this.pan_select.Visible = false;
            // 
            // pan_sel_4
            // 
            this.pan_sel_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_sel_4.Controls.Add(this.lab_sel_4);
            this.pan_sel_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_sel_4.Location = new System.Drawing.Point(0, 96);
            this.pan_sel_4.Name = "pan_sel_4";
            this.pan_sel_4.Size = new System.Drawing.Size(133, 33);
            this.pan_sel_4.TabIndex = 0;
            this.pan_sel_4.Click += new System.EventHandler(this.lab_Close_Click);
            // 
            // lab_sel_4
            // 
            this.lab_sel_4.AutoSize = true;
            this.lab_sel_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_sel_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.lab_sel_4.Location = new System.Drawing.Point(43, 10);
            this.lab_sel_4.Name = "lab_sel_4";
            this.lab_sel_4.Size = new System.Drawing.Size(53, 12);
            this.lab_sel_4.TabIndex = 0;
            this.lab_sel_4.Text = "退出系统";
            this.lab_sel_4.Click += new System.EventHandler(this.lab_Close_Click);
            // 
            // pan_sel_3
            // 
            this.pan_sel_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_sel_3.Controls.Add(this.lab_sel_3);
            this.pan_sel_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_sel_3.Location = new System.Drawing.Point(0, 64);
            this.pan_sel_3.Name = "pan_sel_3";
            this.pan_sel_3.Size = new System.Drawing.Size(133, 33);
            this.pan_sel_3.TabIndex = 0;
            this.pan_sel_3.Tag = "2";
            this.pan_sel_3.Click += new System.EventHandler(this.pic_Click);
            // 
            // lab_sel_3
            // 
            this.lab_sel_3.AutoSize = true;
            this.lab_sel_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_sel_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.lab_sel_3.Location = new System.Drawing.Point(36, 10);
            this.lab_sel_3.Name = "lab_sel_3";
            this.lab_sel_3.Size = new System.Drawing.Size(71, 12);
            this.lab_sel_3.TabIndex = 0;
            this.lab_sel_3.Tag = "2";
            this.lab_sel_3.Text = "密码/银行卡";
            this.lab_sel_3.Click += new System.EventHandler(this.pic_Click);
            // 
            // pan_sel_2
            // 
            this.pan_sel_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_sel_2.Controls.Add(this.lab_sel_2);
            this.pan_sel_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_sel_2.Location = new System.Drawing.Point(0, 32);
            this.pan_sel_2.Name = "pan_sel_2";
            this.pan_sel_2.Size = new System.Drawing.Size(133, 33);
            this.pan_sel_2.TabIndex = 0;
            this.pan_sel_2.Click += new System.EventHandler(this.lab_sel_2_Click);
            // 
            // lab_sel_2
            // 
            this.lab_sel_2.AutoSize = true;
            this.lab_sel_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_sel_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.lab_sel_2.Location = new System.Drawing.Point(43, 10);
            this.lab_sel_2.Name = "lab_sel_2";
            this.lab_sel_2.Size = new System.Drawing.Size(53, 12);
            this.lab_sel_2.TabIndex = 0;
            this.lab_sel_2.Text = "切换账号";
            this.lab_sel_2.Click += new System.EventHandler(this.lab_sel_2_Click);
            // 
            // pan_sel_1
            // 
            this.pan_sel_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_sel_1.Controls.Add(this.lab_sel_1);
            this.pan_sel_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_sel_1.Location = new System.Drawing.Point(0, 0);
            this.pan_sel_1.Name = "pan_sel_1";
            this.pan_sel_1.Size = new System.Drawing.Size(133, 33);
            this.pan_sel_1.TabIndex = 0;
            // 
            // lab_sel_1
            // 
            this.lab_sel_1.AutoSize = true;
            this.lab_sel_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_sel_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.lab_sel_1.Location = new System.Drawing.Point(43, 10);
            this.lab_sel_1.Name = "lab_sel_1";
            this.lab_sel_1.Size = new System.Drawing.Size(53, 12);
            this.lab_sel_1.TabIndex = 0;
            this.lab_sel_1.Text = "切换岗位";
            this.lab_sel_1.Click += new System.EventHandler(this.btn_gw_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1920, 1080);
            this.Controls.Add(this.pan_Stations);
            this.Controls.Add(this.pan_select);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pan_Center);
            this.Controls.Add(this.pan_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.Name = "frmMain";
            this.Text = "TELNELIO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pan_Top.ResumeLayout(false);
            this.pan_Top.PerformLayout();
            this.pan_Btns.ResumeLayout(false);
            this.pan_Btns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGangWei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSuoDing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHuXin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTongXunLu)).EndInit();
            this.pan_Tabs.ResumeLayout(false);
            this.phelp.ResumeLayout(false);
            this.pan_logo.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pib_righttree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGeRenZhongXin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pib_lefttree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxShuaXin)).EndInit();
            this.pan_Center.ResumeLayout(false);
            this.pan_Center.PerformLayout();
            this.pan_Web.ResumeLayout(false);
            this.pan_Adv.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pan_Title.ResumeLayout(false);
            this.pan_Title.PerformLayout();
            this.pan_Left.ResumeLayout(false);
            this.pan_Close.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pan_Open.ResumeLayout(false);
            this.pan_select.ResumeLayout(false);
            this.pan_sel_4.ResumeLayout(false);
            this.pan_sel_4.PerformLayout();
            this.pan_sel_3.ResumeLayout(false);
            this.pan_sel_3.PerformLayout();
            this.pan_sel_2.ResumeLayout(false);
            this.pan_sel_2.PerformLayout();
            this.pan_sel_1.ResumeLayout(false);
            this.pan_sel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_title_nikename;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pan_select;
        private System.Windows.Forms.Panel pan_sel_4;
        private System.Windows.Forms.Label lab_sel_4;
        private System.Windows.Forms.Panel pan_sel_3;
        private System.Windows.Forms.Label lab_sel_3;
        private System.Windows.Forms.Panel pan_sel_2;
        private System.Windows.Forms.Label lab_sel_2;
        private System.Windows.Forms.Panel pan_sel_1;
        private System.Windows.Forms.Label lab_sel_1;
        private System.Windows.Forms.Label labTongXunLu;
        private System.Windows.Forms.Label labHuXin;
        private System.Windows.Forms.PictureBox pib_righttree;
        private System.Windows.Forms.PictureBox pib_lefttree;
    }
}
