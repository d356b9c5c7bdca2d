namespace DORVEVIA.NewClient
{
    partial class frmForgetPassWord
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
            this.pan_forgetpassword = new System.Windows.Forms.Panel();
            this.xbn_ret = new cwber.XButton();
            this.pan_forget_code = new System.Windows.Forms.Panel();
            this.txt_forget_code = new System.Windows.Forms.TextBox();
            this.xbt_forget_submit = new cwber.XButton();
            this.pan_forget_conpwd = new System.Windows.Forms.Panel();
            this.txt_forget_conpwd = new System.Windows.Forms.TextBox();
            this.lbl_forget_conpwd_1 = new System.Windows.Forms.Label();
            this.lbl_forget_conpwd_2 = new System.Windows.Forms.Label();
            this.pan_forget_pwd = new System.Windows.Forms.Panel();
            this.txt_forget_pwd = new System.Windows.Forms.TextBox();
            this.lbl_forget_pwd_1 = new System.Windows.Forms.Label();
            this.lbl_forget_pwd_2 = new System.Windows.Forms.Label();
            this.pan_forget_phone = new System.Windows.Forms.Panel();
            this.lbl_forget_phone_getcode = new System.Windows.Forms.Label();
            this.txt_forget_phone = new System.Windows.Forms.TextBox();
            this.lbl_forget_phone_1 = new System.Windows.Forms.Label();
            this.lbl_forget_code_2 = new System.Windows.Forms.Label();
            this.lbl_forget_phone_2 = new System.Windows.Forms.Label();
            this.lbl_forget_code_1 = new System.Windows.Forms.Label();
            this.lbl_forget_title_marking = new System.Windows.Forms.Label();
            this.lbl_forget_title = new System.Windows.Forms.Label();
            this.timer_forget_code = new System.Windows.Forms.Timer(this.components);
            this.timer_forget_code_expired = new System.Windows.Forms.Timer(this.components);
            this.pan_forgetpassword.SuspendLayout();
            this.pan_forget_code.SuspendLayout();
            this.pan_forget_conpwd.SuspendLayout();
            this.pan_forget_pwd.SuspendLayout();
            this.pan_forget_phone.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_forgetpassword
            // 
            this.pan_forgetpassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pan_forgetpassword.Controls.Add(this.xbn_ret);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_code);
            this.pan_forgetpassword.Controls.Add(this.xbt_forget_submit);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_conpwd);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_conpwd_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_conpwd_2);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_pwd);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_pwd_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_pwd_2);
            this.pan_forgetpassword.Controls.Add(this.pan_forget_phone);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_phone_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_code_2);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_phone_2);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_code_1);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_title_marking);
            this.pan_forgetpassword.Controls.Add(this.lbl_forget_title);
            this.pan_forgetpassword.Location = new System.Drawing.Point(0, 0);
            this.pan_forgetpassword.Name = "pan_forgetpassword";
            this.pan_forgetpassword.Size = new System.Drawing.Size(570, 700);
            this.pan_forgetpassword.TabIndex = 1;
            // 
            // xbn_ret
            // 
            this.xbn_ret.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xbn_ret.EnterBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xbn_ret.EnterForeColor = System.Drawing.Color.White;
            this.xbn_ret.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xbn_ret.FlatAppearance.BorderSize = 0;
            this.xbn_ret.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xbn_ret.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xbn_ret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xbn_ret.HoverBackColor = System.Drawing.Color.LightBlue;
            this.xbn_ret.HoverForeColor = System.Drawing.Color.White;
            this.xbn_ret.Location = new System.Drawing.Point(500, 0);
            this.xbn_ret.Name = "xbn_ret";
            this.xbn_ret.PressBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xbn_ret.PressForeColor = System.Drawing.Color.White;
            this.xbn_ret.Radius = 18;
            this.xbn_ret.Size = new System.Drawing.Size(50, 20);
            this.xbn_ret.TabIndex = 5;
            this.xbn_ret.Text = "返回";
            this.xbn_ret.UseVisualStyleBackColor = true;
            this.xbn_ret.Click += new System.EventHandler(this.xbn_ret_Click);
            // 
            // pan_forget_code
            // 
            this.pan_forget_code.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_code.Controls.Add(this.txt_forget_code);
            this.pan_forget_code.Location = new System.Drawing.Point(147, 328);
            this.pan_forget_code.Name = "pan_forget_code";
            this.pan_forget_code.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_code.TabIndex = 21;
            // 
            // txt_forget_code
            // 
            this.txt_forget_code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_code.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_code.Location = new System.Drawing.Point(3, 7);
            this.txt_forget_code.MaxLength = 6;
            this.txt_forget_code.Name = "txt_forget_code";
            this.txt_forget_code.Size = new System.Drawing.Size(390, 27);
            this.txt_forget_code.TabIndex = 5;
            this.txt_forget_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_forget_code_KeyPress);
            // 
            // xbt_forget_submit
            // 
            this.xbt_forget_submit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xbt_forget_submit.EnterBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_forget_submit.EnterForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xbt_forget_submit.FlatAppearance.BorderSize = 0;
            this.xbt_forget_submit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xbt_forget_submit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xbt_forget_submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xbt_forget_submit.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xbt_forget_submit.HoverBackColor = System.Drawing.SystemColors.HotTrack;
            this.xbt_forget_submit.HoverForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.Location = new System.Drawing.Point(11, 566);
            this.xbt_forget_submit.Name = "xbt_forget_submit";
            this.xbt_forget_submit.PressBackColor = System.Drawing.SystemColors.Highlight;
            this.xbt_forget_submit.PressForeColor = System.Drawing.Color.White;
            this.xbt_forget_submit.Radius = 18;
            this.xbt_forget_submit.Size = new System.Drawing.Size(539, 65);
            this.xbt_forget_submit.TabIndex = 24;
            this.xbt_forget_submit.Text = "提  交";
            this.xbt_forget_submit.UseVisualStyleBackColor = true;
            this.xbt_forget_submit.Click += new System.EventHandler(this.xbt_forget_submit_Click);
            // 
            // pan_forget_conpwd
            // 
            this.pan_forget_conpwd.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_conpwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_conpwd.Controls.Add(this.txt_forget_conpwd);
            this.pan_forget_conpwd.Location = new System.Drawing.Point(147, 479);
            this.pan_forget_conpwd.Name = "pan_forget_conpwd";
            this.pan_forget_conpwd.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_conpwd.TabIndex = 23;
            // 
            // txt_forget_conpwd
            // 
            this.txt_forget_conpwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_conpwd.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_conpwd.Location = new System.Drawing.Point(3, 7);
            this.txt_forget_conpwd.Name = "txt_forget_conpwd";
            this.txt_forget_conpwd.PasswordChar = '*';
            this.txt_forget_conpwd.Size = new System.Drawing.Size(390, 27);
            this.txt_forget_conpwd.TabIndex = 8;
            // 
            // lbl_forget_conpwd_1
            // 
            this.lbl_forget_conpwd_1.AutoSize = true;
            this.lbl_forget_conpwd_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_conpwd_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_conpwd_1.Location = new System.Drawing.Point(9, 488);
            this.lbl_forget_conpwd_1.Name = "lbl_forget_conpwd_1";
            this.lbl_forget_conpwd_1.Size = new System.Drawing.Size(18, 22);
            this.lbl_forget_conpwd_1.TabIndex = 10;
            this.lbl_forget_conpwd_1.Text = "*";
            // 
            // lbl_forget_conpwd_2
            // 
            this.lbl_forget_conpwd_2.AutoSize = true;
            this.lbl_forget_conpwd_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_conpwd_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_conpwd_2.Location = new System.Drawing.Point(30, 486);
            this.lbl_forget_conpwd_2.Name = "lbl_forget_conpwd_2";
            this.lbl_forget_conpwd_2.Size = new System.Drawing.Size(92, 27);
            this.lbl_forget_conpwd_2.TabIndex = 11;
            this.lbl_forget_conpwd_2.Text = "确认密码";
            // 
            // pan_forget_pwd
            // 
            this.pan_forget_pwd.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_pwd.Controls.Add(this.txt_forget_pwd);
            this.pan_forget_pwd.Location = new System.Drawing.Point(147, 405);
            this.pan_forget_pwd.Name = "pan_forget_pwd";
            this.pan_forget_pwd.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_pwd.TabIndex = 22;
            // 
            // txt_forget_pwd
            // 
            this.txt_forget_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_pwd.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_pwd.Location = new System.Drawing.Point(3, 8);
            this.txt_forget_pwd.Name = "txt_forget_pwd";
            this.txt_forget_pwd.PasswordChar = '*';
            this.txt_forget_pwd.Size = new System.Drawing.Size(390, 27);
            this.txt_forget_pwd.TabIndex = 7;
            // 
            // lbl_forget_pwd_1
            // 
            this.lbl_forget_pwd_1.AutoSize = true;
            this.lbl_forget_pwd_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_pwd_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_pwd_1.Location = new System.Drawing.Point(8, 414);
            this.lbl_forget_pwd_1.Name = "lbl_forget_pwd_1";
            this.lbl_forget_pwd_1.Size = new System.Drawing.Size(18, 22);
            this.lbl_forget_pwd_1.TabIndex = 12;
            this.lbl_forget_pwd_1.Text = "*";
            // 
            // lbl_forget_pwd_2
            // 
            this.lbl_forget_pwd_2.AutoSize = true;
            this.lbl_forget_pwd_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_pwd_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_pwd_2.Location = new System.Drawing.Point(29, 412);
            this.lbl_forget_pwd_2.Name = "lbl_forget_pwd_2";
            this.lbl_forget_pwd_2.Size = new System.Drawing.Size(92, 27);
            this.lbl_forget_pwd_2.TabIndex = 13;
            this.lbl_forget_pwd_2.Text = "设置密码";
            // 
            // pan_forget_phone
            // 
            this.pan_forget_phone.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.shurukuang;
            this.pan_forget_phone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_forget_phone.Controls.Add(this.lbl_forget_phone_getcode);
            this.pan_forget_phone.Controls.Add(this.txt_forget_phone);
            this.pan_forget_phone.Location = new System.Drawing.Point(147, 248);
            this.pan_forget_phone.Name = "pan_forget_phone";
            this.pan_forget_phone.Size = new System.Drawing.Size(403, 42);
            this.pan_forget_phone.TabIndex = 20;
            // 
            // lbl_forget_phone_getcode
            // 
            this.lbl_forget_phone_getcode.AutoSize = true;
            this.lbl_forget_phone_getcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_forget_phone_getcode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_getcode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_forget_phone_getcode.Location = new System.Drawing.Point(270, 11);
            this.lbl_forget_phone_getcode.Name = "lbl_forget_phone_getcode";
            this.lbl_forget_phone_getcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_forget_phone_getcode.Size = new System.Drawing.Size(90, 21);
            this.lbl_forget_phone_getcode.TabIndex = 5;
            this.lbl_forget_phone_getcode.Text = "获取验证码";
            this.lbl_forget_phone_getcode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbl_forget_phone_getcode.Click += new System.EventHandler(this.lbl_forget_phone_getcode_Click);
            // 
            // txt_forget_phone
            // 
            this.txt_forget_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_forget_phone.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_forget_phone.Location = new System.Drawing.Point(3, 7);
            this.txt_forget_phone.MaxLength = 11;
            this.txt_forget_phone.Name = "txt_forget_phone";
            this.txt_forget_phone.Size = new System.Drawing.Size(261, 27);
            this.txt_forget_phone.TabIndex = 4;
            this.txt_forget_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_forget_phone_KeyPress);
            // 
            // lbl_forget_phone_1
            // 
            this.lbl_forget_phone_1.AutoSize = true;
            this.lbl_forget_phone_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_phone_1.Location = new System.Drawing.Point(9, 257);
            this.lbl_forget_phone_1.Name = "lbl_forget_phone_1";
            this.lbl_forget_phone_1.Size = new System.Drawing.Size(18, 22);
            this.lbl_forget_phone_1.TabIndex = 14;
            this.lbl_forget_phone_1.Text = "*";
            // 
            // lbl_forget_code_2
            // 
            this.lbl_forget_code_2.AutoSize = true;
            this.lbl_forget_code_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_code_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_code_2.Location = new System.Drawing.Point(29, 331);
            this.lbl_forget_code_2.Name = "lbl_forget_code_2";
            this.lbl_forget_code_2.Size = new System.Drawing.Size(96, 27);
            this.lbl_forget_code_2.TabIndex = 15;
            this.lbl_forget_code_2.Text = "验  证  码";
            // 
            // lbl_forget_phone_2
            // 
            this.lbl_forget_phone_2.AutoSize = true;
            this.lbl_forget_phone_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_phone_2.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_forget_phone_2.Location = new System.Drawing.Point(30, 255);
            this.lbl_forget_phone_2.Name = "lbl_forget_phone_2";
            this.lbl_forget_phone_2.Size = new System.Drawing.Size(92, 27);
            this.lbl_forget_phone_2.TabIndex = 16;
            this.lbl_forget_phone_2.Text = "联系电话";
            // 
            // lbl_forget_code_1
            // 
            this.lbl_forget_code_1.AutoSize = true;
            this.lbl_forget_code_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_code_1.ForeColor = System.Drawing.Color.Red;
            this.lbl_forget_code_1.Location = new System.Drawing.Point(9, 333);
            this.lbl_forget_code_1.Name = "lbl_forget_code_1";
            this.lbl_forget_code_1.Size = new System.Drawing.Size(18, 22);
            this.lbl_forget_code_1.TabIndex = 17;
            this.lbl_forget_code_1.Text = "*";
            // 
            // lbl_forget_title_marking
            // 
            this.lbl_forget_title_marking.AutoSize = true;
            this.lbl_forget_title_marking.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_title_marking.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_forget_title_marking.Location = new System.Drawing.Point(12, 197);
            this.lbl_forget_title_marking.Name = "lbl_forget_title_marking";
            this.lbl_forget_title_marking.Size = new System.Drawing.Size(540, 17);
            this.lbl_forget_title_marking.TabIndex = 18;
            this.lbl_forget_title_marking.Text = "━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━" +
    "━━━━━━━━━━━━━━━━━━━━━━";
            // 
            // lbl_forget_title
            // 
            this.lbl_forget_title.AutoSize = true;
            this.lbl_forget_title.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_forget_title.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_forget_title.Location = new System.Drawing.Point(9, 150);
            this.lbl_forget_title.Name = "lbl_forget_title";
            this.lbl_forget_title.Size = new System.Drawing.Size(137, 29);
            this.lbl_forget_title.TabIndex = 19;
            this.lbl_forget_title.Text = "密码修改";
            // 
            // timer_forget_code
            // 
            this.timer_forget_code.Tick += new System.EventHandler(this.timer_forget_code_Tick);
            // 
            // timer_forget_code_expired
            // 
            this.timer_forget_code_expired.Tick += new System.EventHandler(this.timer_forget_code_expired_Tick);
            // 
            // frmForgetPassWord
            // 
            this.AcceptButton = this.xbt_forget_submit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 700);
            this.Controls.Add(this.pan_forgetpassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmForgetPassWord";
            this.Text = "frmForgetPassWord";
            this.Load += new System.EventHandler(this.frmForgetPassWord_Load);
            this.pan_forgetpassword.ResumeLayout(false);
            this.pan_forgetpassword.PerformLayout();
            this.pan_forget_code.ResumeLayout(false);
            this.pan_forget_code.PerformLayout();
            this.pan_forget_conpwd.ResumeLayout(false);
            this.pan_forget_conpwd.PerformLayout();
            this.pan_forget_pwd.ResumeLayout(false);
            this.pan_forget_pwd.PerformLayout();
            this.pan_forget_phone.ResumeLayout(false);
            this.pan_forget_phone.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_forgetpassword;
        private cwber.XButton xbt_forget_submit;
        private System.Windows.Forms.Panel pan_forget_conpwd;
        private System.Windows.Forms.TextBox txt_forget_conpwd;
        private System.Windows.Forms.Label lbl_forget_conpwd_1;
        private System.Windows.Forms.Label lbl_forget_conpwd_2;
        private System.Windows.Forms.Panel pan_forget_pwd;
        private System.Windows.Forms.TextBox txt_forget_pwd;
        private System.Windows.Forms.Label lbl_forget_pwd_1;
        private System.Windows.Forms.Label lbl_forget_pwd_2;
        private System.Windows.Forms.Panel pan_forget_phone;
        private System.Windows.Forms.Label lbl_forget_phone_getcode;
        private System.Windows.Forms.TextBox txt_forget_phone;
        private System.Windows.Forms.Label lbl_forget_phone_1;
        private System.Windows.Forms.Label lbl_forget_code_2;
        private System.Windows.Forms.Label lbl_forget_phone_2;
        private System.Windows.Forms.Label lbl_forget_code_1;
        private System.Windows.Forms.Label lbl_forget_title_marking;
        private System.Windows.Forms.Label lbl_forget_title;
        private System.Windows.Forms.Panel pan_forget_code;
        private System.Windows.Forms.TextBox txt_forget_code;
        private System.Windows.Forms.Timer timer_forget_code;
        private System.Windows.Forms.Timer timer_forget_code_expired;
        private cwber.XButton xbn_ret;
    }
}
