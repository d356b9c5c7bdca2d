namespace DORVEVIA.NewClient
{
    partial class frmSonLogin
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pan_logo = new System.Windows.Forms.Panel();
            this.pan_login = new System.Windows.Forms.Panel();
            this.xbt_login = new cwber.XButton();
            this.pan_pwd = new System.Windows.Forms.Panel();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.pan_phone = new System.Windows.Forms.Panel();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.lbl_forget_pwd = new System.Windows.Forms.Label();
            this.pic_logo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pan_logo.SuspendLayout();
            this.pan_login.SuspendLayout();
            this.pan_pwd.SuspendLayout();
            this.pan_phone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_logo
            // 
            this.pan_logo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pan_logo.Controls.Add(this.pan_login);
            this.pan_logo.Location = new System.Drawing.Point(0, 0);
            this.pan_logo.Name = "pan_logo";
            this.pan_logo.Size = new System.Drawing.Size(570, 700);
            this.pan_logo.TabIndex = 1;
            // 
            // pan_login
            // 
            this.pan_login.Controls.Add(this.label1);
            this.pan_login.Controls.Add(this.xbt_login);
            this.pan_login.Controls.Add(this.pan_pwd);
            this.pan_login.Controls.Add(this.pan_phone);
            this.pan_login.Controls.Add(this.lbl_forget_pwd);
            this.pan_login.Location = new System.Drawing.Point(10, 335);
            this.pan_login.Name = "pan_login";
            this.pan_login.Size = new System.Drawing.Size(548, 353);
            this.pan_login.TabIndex = 1;
            // 
            // xbt_login
            // 
            this.xbt_login.EnterBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_login.EnterForeColor = System.Drawing.Color.White;
            this.xbt_login.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xbt_login.FlatAppearance.BorderSize = 0;
            this.xbt_login.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xbt_login.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xbt_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xbt_login.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xbt_login.HoverBackColor = System.Drawing.SystemColors.HotTrack;
            this.xbt_login.HoverForeColor = System.Drawing.Color.White;
            this.xbt_login.Location = new System.Drawing.Point(17, 266);
            this.xbt_login.Name = "xbt_login";
            this.xbt_login.PressBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_login.PressForeColor = System.Drawing.Color.White;
            this.xbt_login.Radius = 18;
            this.xbt_login.Size = new System.Drawing.Size(518, 65);
            this.xbt_login.TabIndex = 4;
            this.xbt_login.Text = "登   录";
            this.xbt_login.UseVisualStyleBackColor = true;
            this.xbt_login.Click += new System.EventHandler(this.xbt_login_Click);
            // 
            // pan_pwd
            // 
            this.pan_pwd.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.mima;
            this.pan_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_pwd.Controls.Add(this.txt_pwd);
            this.pan_pwd.Location = new System.Drawing.Point(18, 132);
            this.pan_pwd.Name = "pan_pwd";
            this.pan_pwd.Size = new System.Drawing.Size(515, 60);
            this.pan_pwd.TabIndex = 2;
            // 
            // txt_pwd
            // 
            this.txt_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_pwd.Font = new System.Drawing.Font("黑体", 25F);
            this.txt_pwd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txt_pwd.Location = new System.Drawing.Point(57, 15);
            this.txt_pwd.MaxLength = 200;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(455, 39);
            this.txt_pwd.TabIndex = 0;
            // 
            // pan_phone
            // 
            this.pan_phone.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shoujihao;
            this.pan_phone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_phone.Controls.Add(this.txt_phone);
            this.pan_phone.Location = new System.Drawing.Point(18, 44);
            this.pan_phone.Name = "pan_phone";
            this.pan_phone.Size = new System.Drawing.Size(515, 60);
            this.pan_phone.TabIndex = 1;
            // 
            // txt_phone
            // 
            this.txt_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_phone.Font = new System.Drawing.Font("黑体", 25F);
            this.txt_phone.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txt_phone.Location = new System.Drawing.Point(57, 15);
            this.txt_phone.MaxLength = 11;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(455, 39);
            this.txt_phone.TabIndex = 0;
            this.txt_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_phone_KeyPress);
            // 
            // lbl_forget_pwd
            // 
            this.lbl_forget_pwd.AutoSize = true;
            this.lbl_forget_pwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_forget_pwd.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_pwd.ForeColor = System.Drawing.Color.Gray;
            this.lbl_forget_pwd.Location = new System.Drawing.Point(426, 207);
            this.lbl_forget_pwd.Name = "lbl_forget_pwd";
            this.lbl_forget_pwd.Size = new System.Drawing.Size(109, 19);
            this.lbl_forget_pwd.TabIndex = 3;
            this.lbl_forget_pwd.Text = "忘记密码？";
            this.lbl_forget_pwd.Click += new System.EventHandler(this.lbl_forget_pwd_Click);
            // 
            // pic_logo
            // 
            this.pic_logo.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.logo;
            this.pic_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_logo.Location = new System.Drawing.Point(177, 81);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.Size = new System.Drawing.Size(236, 171);
            this.pic_logo.TabIndex = 0;
            this.pic_logo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("黑体", 14.25F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(234, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "重新获取公司信息";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // frmSonLogin
            // 
            this.AcceptButton = this.xbt_login;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 700);
            this.Controls.Add(this.pic_logo);
            this.Controls.Add(this.pan_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSonLogin";
            this.Text = "frmSonLogin";
            this.Load += new System.EventHandler(this.frmSonLogin_Load);
            this.Shown += new System.EventHandler(this.frmSonLogin_Shown);
            this.SizeChanged += new System.EventHandler(this.frmSonLogin_SizeChanged);
            this.pan_logo.ResumeLayout(false);
            this.pan_login.ResumeLayout(false);
            this.pan_login.PerformLayout();
            this.pan_pwd.ResumeLayout(false);
            this.pan_pwd.PerformLayout();
            this.pan_phone.ResumeLayout(false);
            this.pan_phone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_logo;
        private System.Windows.Forms.Panel pan_login;
        private cwber.XButton xbt_login;
        private System.Windows.Forms.Panel pan_pwd;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.Panel pan_phone;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label lbl_forget_pwd;
        private System.Windows.Forms.PictureBox pic_logo;
        private System.Windows.Forms.Label label1;
    }
}
