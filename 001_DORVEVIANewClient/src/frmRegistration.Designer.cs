namespace DORVEVIA.NewClient
{
    partial class frmRegistration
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
            components = new System.ComponentModel.Container();
            pan_registration = new System.Windows.Forms.Panel();
            xbn_ret = new cwber.XButton();
            pan_reg_select_city = new System.Windows.Forms.Panel();
            listBoxCity = new System.Windows.Forms.ListBox();
            listboxProvince = new System.Windows.Forms.ListBox();
            xbt_reg_submit = new cwber.XButton();
            pan_reg_conpwd = new System.Windows.Forms.Panel();
            txt_reg_conpwd = new System.Windows.Forms.TextBox();
            pan_reg_pwd = new System.Windows.Forms.Panel();
            txt_reg_pwd = new System.Windows.Forms.TextBox();
            pan_reg_name = new System.Windows.Forms.Panel();
            txt_reg_name = new System.Windows.Forms.TextBox();
            pan_reg_code = new System.Windows.Forms.Panel();
            txt_reg_code = new System.Windows.Forms.TextBox();
            pan_reg_phone = new System.Windows.Forms.Panel();
            lbl_reg_phone_getcode = new System.Windows.Forms.Label();
            txt_reg_phone = new System.Windows.Forms.TextBox();
            pan_reg_company = new System.Windows.Forms.Panel();
            txt_reg_company = new System.Windows.Forms.TextBox();
            lbl_reg_conpwd_1 = new System.Windows.Forms.Label();
            lbl_reg_pwd_1 = new System.Windows.Forms.Label();
            lbl_reg_name_1 = new System.Windows.Forms.Label();
            lbl_reg_code_1 = new System.Windows.Forms.Label();
            lbl_reg_phone_1 = new System.Windows.Forms.Label();
            lbl_reg_company_1 = new System.Windows.Forms.Label();
            pan_reg_city = new System.Windows.Forms.Panel();
            txt_reg_city = new System.Windows.Forms.TextBox();
            lbl_reg_conpwd_2 = new System.Windows.Forms.Label();
            lbl_reg_pwd_2 = new System.Windows.Forms.Label();
            lbl_reg_name_2 = new System.Windows.Forms.Label();
            lbl_reg_code_2 = new System.Windows.Forms.Label();
            lbl_reg_phone_2 = new System.Windows.Forms.Label();
            lbl_reg_company_2 = new System.Windows.Forms.Label();
            lbl_reg_city_1 = new System.Windows.Forms.Label();
            lbl_reg_city_2 = new System.Windows.Forms.Label();
            lbl_reg_title_marking = new System.Windows.Forms.Label();
            lbl_reg_title = new System.Windows.Forms.Label();
            timer_reg_code_expired = new System.Windows.Forms.Timer(components);
            timer_reg_code = new System.Windows.Forms.Timer(components);
            pan_registration.SuspendLayout();
            pan_reg_select_city.SuspendLayout();
            pan_reg_conpwd.SuspendLayout();
            pan_reg_pwd.SuspendLayout();
            pan_reg_name.SuspendLayout();
            pan_reg_code.SuspendLayout();
            pan_reg_phone.SuspendLayout();
            pan_reg_company.SuspendLayout();
            pan_reg_city.SuspendLayout();
            SuspendLayout();
            // 
            // pan_registration
            // 
            pan_registration.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            pan_registration.Controls.Add(xbn_ret);
            pan_registration.Controls.Add(pan_reg_select_city);
            pan_registration.Controls.Add(xbt_reg_submit);
            pan_registration.Controls.Add(pan_reg_conpwd);
            pan_registration.Controls.Add(pan_reg_pwd);
            pan_registration.Controls.Add(pan_reg_name);
            pan_registration.Controls.Add(pan_reg_code);
            pan_registration.Controls.Add(pan_reg_phone);
            pan_registration.Controls.Add(pan_reg_company);
            pan_registration.Controls.Add(lbl_reg_conpwd_1);
            pan_registration.Controls.Add(lbl_reg_pwd_1);
            pan_registration.Controls.Add(lbl_reg_name_1);
            pan_registration.Controls.Add(lbl_reg_code_1);
            pan_registration.Controls.Add(lbl_reg_phone_1);
            pan_registration.Controls.Add(lbl_reg_company_1);
            pan_registration.Controls.Add(pan_reg_city);
            pan_registration.Controls.Add(lbl_reg_conpwd_2);
            pan_registration.Controls.Add(lbl_reg_pwd_2);
            pan_registration.Controls.Add(lbl_reg_name_2);
            pan_registration.Controls.Add(lbl_reg_code_2);
            pan_registration.Controls.Add(lbl_reg_phone_2);
            pan_registration.Controls.Add(lbl_reg_company_2);
            pan_registration.Controls.Add(lbl_reg_city_1);
            pan_registration.Controls.Add(lbl_reg_city_2);
            pan_registration.Controls.Add(lbl_reg_title_marking);
            pan_registration.Controls.Add(lbl_reg_title);
            pan_registration.Location = new System.Drawing.Point(0, 0);
            pan_registration.Name = "pan_registration";
            pan_registration.Size = new System.Drawing.Size(570, 700);
            pan_registration.TabIndex = 1;
            // 
            // xbn_ret
            // 
            xbn_ret.Cursor = System.Windows.Forms.Cursors.Hand;
            xbn_ret.EnterBackColor = System.Drawing.SystemColors.ActiveCaption;
            xbn_ret.EnterForeColor = System.Drawing.Color.White;
            xbn_ret.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xbn_ret.FlatAppearance.BorderSize = 0;
            xbn_ret.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            xbn_ret.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            xbn_ret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            xbn_ret.HoverBackColor = System.Drawing.Color.LightBlue;
            xbn_ret.HoverForeColor = System.Drawing.Color.White;
            xbn_ret.Location = new System.Drawing.Point(500, 0);
            xbn_ret.Name = "xbn_ret";
            xbn_ret.PressBackColor = System.Drawing.SystemColors.ActiveCaption;
            xbn_ret.PressForeColor = System.Drawing.Color.White;
            xbn_ret.Radius = 18;
            xbn_ret.Size = new System.Drawing.Size(50, 20);
            xbn_ret.TabIndex = 4;
            xbn_ret.Text = "返回";
            xbn_ret.UseVisualStyleBackColor = true;
            xbn_ret.Click += xbn_ret_Click;
            // 
            // pan_reg_select_city
            // 
            pan_reg_select_city.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pan_reg_select_city.Controls.Add(listBoxCity);
            pan_reg_select_city.Controls.Add(listboxProvince);
            pan_reg_select_city.Location = new System.Drawing.Point(138, 149);
            pan_reg_select_city.Name = "pan_reg_select_city";
            pan_reg_select_city.Size = new System.Drawing.Size(403, 364);
            pan_reg_select_city.TabIndex = 0;
            pan_reg_select_city.Visible = false;
            // 
            // listBoxCity
            // 
            listBoxCity.Cursor = System.Windows.Forms.Cursors.Hand;
            listBoxCity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            listBoxCity.ItemHeight = 21;
            listBoxCity.Location = new System.Drawing.Point(204, 5);
            listBoxCity.Name = "listBoxCity";
            listBoxCity.Size = new System.Drawing.Size(193, 340);
            listBoxCity.TabIndex = 0;
            listBoxCity.DoubleClick += listBoxCity_DoubleClick;
            // 
            // listboxProvince
            // 
            listboxProvince.Cursor = System.Windows.Forms.Cursors.Hand;
            listboxProvince.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            listboxProvince.FormattingEnabled = true;
            listboxProvince.ItemHeight = 21;
            listboxProvince.Location = new System.Drawing.Point(5, 5);
            listboxProvince.Name = "listboxProvince";
            listboxProvince.Size = new System.Drawing.Size(193, 340);
            listboxProvince.TabIndex = 0;
            listboxProvince.SelectedIndexChanged += listboxProvince_SelectedIndexChanged;
            // 
            // xbt_reg_submit
            // 
            xbt_reg_submit.Cursor = System.Windows.Forms.Cursors.Hand;
            xbt_reg_submit.EnterBackColor = System.Drawing.SystemColors.Highlight;
            xbt_reg_submit.EnterForeColor = System.Drawing.Color.White;
            xbt_reg_submit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            xbt_reg_submit.FlatAppearance.BorderSize = 0;
            xbt_reg_submit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            xbt_reg_submit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            xbt_reg_submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            xbt_reg_submit.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            xbt_reg_submit.HoverBackColor = System.Drawing.SystemColors.HotTrack;
            xbt_reg_submit.HoverForeColor = System.Drawing.Color.White;
            xbt_reg_submit.Location = new System.Drawing.Point(10, 633);
            xbt_reg_submit.Name = "xbt_reg_submit";
            xbt_reg_submit.PressBackColor = System.Drawing.SystemColors.Highlight;
            xbt_reg_submit.PressForeColor = System.Drawing.Color.White;
            xbt_reg_submit.Radius = 18;
            xbt_reg_submit.Size = new System.Drawing.Size(531, 65);
            xbt_reg_submit.TabIndex = 9;
            xbt_reg_submit.Text = "提  交";
            xbt_reg_submit.UseVisualStyleBackColor = true;
            xbt_reg_submit.Click += xbt_reg_submit_Click;
            // 
            // pan_reg_conpwd
            // 
            pan_reg_conpwd.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_conpwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_conpwd.Controls.Add(txt_reg_conpwd);
            pan_reg_conpwd.Location = new System.Drawing.Point(138, 566);
            pan_reg_conpwd.Name = "pan_reg_conpwd";
            pan_reg_conpwd.Size = new System.Drawing.Size(403, 42);
            pan_reg_conpwd.TabIndex = 8;
            // 
            // txt_reg_conpwd
            // 
            txt_reg_conpwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_conpwd.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_conpwd.Location = new System.Drawing.Point(3, 7);
            txt_reg_conpwd.Name = "txt_reg_conpwd";
            txt_reg_conpwd.PasswordChar = '*';
            txt_reg_conpwd.Size = new System.Drawing.Size(390, 27);
            txt_reg_conpwd.TabIndex = 8;
            // 
            // pan_reg_pwd
            // 
            pan_reg_pwd.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_pwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_pwd.Controls.Add(txt_reg_pwd);
            pan_reg_pwd.Location = new System.Drawing.Point(138, 492);
            pan_reg_pwd.Name = "pan_reg_pwd";
            pan_reg_pwd.Size = new System.Drawing.Size(403, 42);
            pan_reg_pwd.TabIndex = 7;
            // 
            // txt_reg_pwd
            // 
            txt_reg_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_pwd.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_pwd.Location = new System.Drawing.Point(3, 8);
            txt_reg_pwd.Name = "txt_reg_pwd";
            txt_reg_pwd.PasswordChar = '*';
            txt_reg_pwd.Size = new System.Drawing.Size(390, 27);
            txt_reg_pwd.TabIndex = 7;
            // 
            // pan_reg_name
            // 
            pan_reg_name.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_name.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_name.Controls.Add(txt_reg_name);
            pan_reg_name.Location = new System.Drawing.Point(138, 416);
            pan_reg_name.Name = "pan_reg_name";
            pan_reg_name.Size = new System.Drawing.Size(403, 42);
            pan_reg_name.TabIndex = 6;
            // 
            // txt_reg_name
            // 
            txt_reg_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_name.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_name.Location = new System.Drawing.Point(3, 7);
            txt_reg_name.Name = "txt_reg_name";
            txt_reg_name.Size = new System.Drawing.Size(390, 27);
            txt_reg_name.TabIndex = 6;
            // 
            // pan_reg_code
            // 
            pan_reg_code.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_code.Controls.Add(txt_reg_code);
            pan_reg_code.Location = new System.Drawing.Point(138, 340);
            pan_reg_code.Name = "pan_reg_code";
            pan_reg_code.Size = new System.Drawing.Size(403, 42);
            pan_reg_code.TabIndex = 5;
            // 
            // txt_reg_code
            // 
            txt_reg_code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_code.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_code.Location = new System.Drawing.Point(3, 7);
            txt_reg_code.MaxLength = 6;
            txt_reg_code.Name = "txt_reg_code";
            txt_reg_code.Size = new System.Drawing.Size(390, 27);
            txt_reg_code.TabIndex = 5;
            txt_reg_code.KeyPress += txt_reg_code_KeyPress;
            // 
            // pan_reg_phone
            // 
            pan_reg_phone.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_phone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_phone.Controls.Add(lbl_reg_phone_getcode);
            pan_reg_phone.Controls.Add(txt_reg_phone);
            pan_reg_phone.Location = new System.Drawing.Point(138, 263);
            pan_reg_phone.Name = "pan_reg_phone";
            pan_reg_phone.Size = new System.Drawing.Size(403, 42);
            pan_reg_phone.TabIndex = 4;
            // 
            // lbl_reg_phone_getcode
            // 
            lbl_reg_phone_getcode.AutoSize = true;
            lbl_reg_phone_getcode.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_reg_phone_getcode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_phone_getcode.ForeColor = System.Drawing.SystemColors.HotTrack;
            lbl_reg_phone_getcode.Location = new System.Drawing.Point(280, 11);
            lbl_reg_phone_getcode.Name = "lbl_reg_phone_getcode";
            lbl_reg_phone_getcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_reg_phone_getcode.Size = new System.Drawing.Size(90, 21);
            lbl_reg_phone_getcode.TabIndex = 5;
            lbl_reg_phone_getcode.Text = "获取验证码";
            lbl_reg_phone_getcode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lbl_reg_phone_getcode.Click += lbl_reg_phone_getcode_Click;
            // 
            // txt_reg_phone
            // 
            txt_reg_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_phone.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_phone.Location = new System.Drawing.Point(3, 7);
            txt_reg_phone.MaxLength = 11;
            txt_reg_phone.Name = "txt_reg_phone";
            txt_reg_phone.Size = new System.Drawing.Size(269, 27);
            txt_reg_phone.TabIndex = 4;
            txt_reg_phone.KeyPress += txt_reg_phone_KeyPress;
            // 
            // pan_reg_company
            // 
            pan_reg_company.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_company.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_company.Controls.Add(txt_reg_company);
            pan_reg_company.Location = new System.Drawing.Point(138, 185);
            pan_reg_company.Name = "pan_reg_company";
            pan_reg_company.Size = new System.Drawing.Size(403, 42);
            pan_reg_company.TabIndex = 3;
            // 
            // txt_reg_company
            // 
            txt_reg_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_company.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_company.Location = new System.Drawing.Point(3, 7);
            txt_reg_company.Name = "txt_reg_company";
            txt_reg_company.Size = new System.Drawing.Size(390, 27);
            txt_reg_company.TabIndex = 3;
            // 
            // lbl_reg_conpwd_1
            // 
            lbl_reg_conpwd_1.AutoSize = true;
            lbl_reg_conpwd_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_conpwd_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_conpwd_1.Location = new System.Drawing.Point(2, 578);
            lbl_reg_conpwd_1.Name = "lbl_reg_conpwd_1";
            lbl_reg_conpwd_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_conpwd_1.TabIndex = 0;
            lbl_reg_conpwd_1.Text = "*";
            // 
            // lbl_reg_pwd_1
            // 
            lbl_reg_pwd_1.AutoSize = true;
            lbl_reg_pwd_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_pwd_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_pwd_1.Location = new System.Drawing.Point(1, 504);
            lbl_reg_pwd_1.Name = "lbl_reg_pwd_1";
            lbl_reg_pwd_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_pwd_1.TabIndex = 0;
            lbl_reg_pwd_1.Text = "*";
            // 
            // lbl_reg_name_1
            // 
            lbl_reg_name_1.AutoSize = true;
            lbl_reg_name_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_name_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_name_1.Location = new System.Drawing.Point(1, 428);
            lbl_reg_name_1.Name = "lbl_reg_name_1";
            lbl_reg_name_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_name_1.TabIndex = 0;
            lbl_reg_name_1.Text = "*";
            // 
            // lbl_reg_code_1
            // 
            lbl_reg_code_1.AutoSize = true;
            lbl_reg_code_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_code_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_code_1.Location = new System.Drawing.Point(1, 352);
            lbl_reg_code_1.Name = "lbl_reg_code_1";
            lbl_reg_code_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_code_1.TabIndex = 0;
            lbl_reg_code_1.Text = "*";
            // 
            // lbl_reg_phone_1
            // 
            lbl_reg_phone_1.AutoSize = true;
            lbl_reg_phone_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_phone_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_phone_1.Location = new System.Drawing.Point(1, 275);
            lbl_reg_phone_1.Name = "lbl_reg_phone_1";
            lbl_reg_phone_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_phone_1.TabIndex = 0;
            lbl_reg_phone_1.Text = "*";
            // 
            // lbl_reg_company_1
            // 
            lbl_reg_company_1.AutoSize = true;
            lbl_reg_company_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_company_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_company_1.Location = new System.Drawing.Point(1, 197);
            lbl_reg_company_1.Name = "lbl_reg_company_1";
            lbl_reg_company_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_company_1.TabIndex = 0;
            lbl_reg_company_1.Text = "*";
            // 
            // pan_reg_city
            // 
            pan_reg_city.BackgroundImage = Properties.Resources.shurukuang;
            pan_reg_city.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pan_reg_city.Controls.Add(txt_reg_city);
            pan_reg_city.Location = new System.Drawing.Point(138, 108);
            pan_reg_city.Name = "pan_reg_city";
            pan_reg_city.Size = new System.Drawing.Size(403, 42);
            pan_reg_city.TabIndex = 2;
            // 
            // txt_reg_city
            // 
            txt_reg_city.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reg_city.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txt_reg_city.Location = new System.Drawing.Point(3, 7);
            txt_reg_city.Name = "txt_reg_city";
            txt_reg_city.Size = new System.Drawing.Size(390, 27);
            txt_reg_city.TabIndex = 2;
            txt_reg_city.MouseClick += txt_reg_city_MouseClick;
            txt_reg_city.TextChanged += txt_reg_city_TextChanged;
            // 
            // lbl_reg_conpwd_2
            // 
            lbl_reg_conpwd_2.AutoSize = true;
            lbl_reg_conpwd_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_conpwd_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_conpwd_2.Location = new System.Drawing.Point(23, 573);
            lbl_reg_conpwd_2.Name = "lbl_reg_conpwd_2";
            lbl_reg_conpwd_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_conpwd_2.TabIndex = 0;
            lbl_reg_conpwd_2.Text = "确认密码";
            // 
            // lbl_reg_pwd_2
            // 
            lbl_reg_pwd_2.AutoSize = true;
            lbl_reg_pwd_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_pwd_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_pwd_2.Location = new System.Drawing.Point(22, 499);
            lbl_reg_pwd_2.Name = "lbl_reg_pwd_2";
            lbl_reg_pwd_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_pwd_2.TabIndex = 0;
            lbl_reg_pwd_2.Text = "设置密码";
            // 
            // lbl_reg_name_2
            // 
            lbl_reg_name_2.AutoSize = true;
            lbl_reg_name_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_name_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_name_2.Location = new System.Drawing.Point(23, 423);
            lbl_reg_name_2.Name = "lbl_reg_name_2";
            lbl_reg_name_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_name_2.TabIndex = 0;
            lbl_reg_name_2.Text = "真实姓名";
            // 
            // lbl_reg_code_2
            // 
            lbl_reg_code_2.AutoSize = true;
            lbl_reg_code_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_code_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_code_2.Location = new System.Drawing.Point(21, 347);
            lbl_reg_code_2.Name = "lbl_reg_code_2";
            lbl_reg_code_2.Size = new System.Drawing.Size(96, 27);
            lbl_reg_code_2.TabIndex = 0;
            lbl_reg_code_2.Text = "验  证  码";
            // 
            // lbl_reg_phone_2
            // 
            lbl_reg_phone_2.AutoSize = true;
            lbl_reg_phone_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_phone_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_phone_2.Location = new System.Drawing.Point(22, 270);
            lbl_reg_phone_2.Name = "lbl_reg_phone_2";
            lbl_reg_phone_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_phone_2.TabIndex = 0;
            lbl_reg_phone_2.Text = "联系电话";
            // 
            // lbl_reg_company_2
            // 
            lbl_reg_company_2.AutoSize = true;
            lbl_reg_company_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_company_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_company_2.Location = new System.Drawing.Point(22, 192);
            lbl_reg_company_2.Name = "lbl_reg_company_2";
            lbl_reg_company_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_company_2.TabIndex = 0;
            lbl_reg_company_2.Text = "公司名称";
            // 
            // lbl_reg_city_1
            // 
            lbl_reg_city_1.AutoSize = true;
            lbl_reg_city_1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_city_1.ForeColor = System.Drawing.Color.Red;
            lbl_reg_city_1.Location = new System.Drawing.Point(1, 120);
            lbl_reg_city_1.Name = "lbl_reg_city_1";
            lbl_reg_city_1.Size = new System.Drawing.Size(18, 22);
            lbl_reg_city_1.TabIndex = 0;
            lbl_reg_city_1.Text = "*";
            // 
            // lbl_reg_city_2
            // 
            lbl_reg_city_2.AutoSize = true;
            lbl_reg_city_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_city_2.ForeColor = System.Drawing.Color.DimGray;
            lbl_reg_city_2.Location = new System.Drawing.Point(22, 115);
            lbl_reg_city_2.Name = "lbl_reg_city_2";
            lbl_reg_city_2.Size = new System.Drawing.Size(92, 27);
            lbl_reg_city_2.TabIndex = 0;
            lbl_reg_city_2.Text = "所在城市";
            // 
            // lbl_reg_title_marking
            // 
            lbl_reg_title_marking.AutoSize = true;
            lbl_reg_title_marking.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_title_marking.ForeColor = System.Drawing.Color.DodgerBlue;
            lbl_reg_title_marking.Location = new System.Drawing.Point(3, 68);
            lbl_reg_title_marking.Name = "lbl_reg_title_marking";
            lbl_reg_title_marking.Size = new System.Drawing.Size(540, 17);
            lbl_reg_title_marking.TabIndex = 0;
            lbl_reg_title_marking.Text = "━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━";
            // 
            // lbl_reg_title
            // 
            lbl_reg_title.AutoSize = true;
            lbl_reg_title.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            lbl_reg_title.ForeColor = System.Drawing.Color.DodgerBlue;
            lbl_reg_title.Location = new System.Drawing.Point(11, 25);
            lbl_reg_title.Name = "lbl_reg_title";
            lbl_reg_title.Size = new System.Drawing.Size(137, 29);
            lbl_reg_title.TabIndex = 0;
            lbl_reg_title.Text = "企业注册";
            // 
            // timer_reg_code_expired
            // 
            timer_reg_code_expired.Tick += timer_reg_code_expired_Tick;
            // 
            // timer_reg_code
            // 
            timer_reg_code.Tick += timer_reg_code_Tick;
            // 
            // frmRegistration
            // 
            AcceptButton = xbt_reg_submit;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(570, 700);
            Controls.Add(pan_registration);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmRegistration";
            Text = "frmRegistration";
            Load += frmRegistration_Load;
            Shown += frmRegistration_Shown;
            pan_registration.ResumeLayout(false);
            pan_registration.PerformLayout();
            pan_reg_select_city.ResumeLayout(false);
            pan_reg_conpwd.ResumeLayout(false);
            pan_reg_conpwd.PerformLayout();
            pan_reg_pwd.ResumeLayout(false);
            pan_reg_pwd.PerformLayout();
            pan_reg_name.ResumeLayout(false);
            pan_reg_name.PerformLayout();
            pan_reg_code.ResumeLayout(false);
            pan_reg_code.PerformLayout();
            pan_reg_phone.ResumeLayout(false);
            pan_reg_phone.PerformLayout();
            pan_reg_company.ResumeLayout(false);
            pan_reg_company.PerformLayout();
            pan_reg_city.ResumeLayout(false);
            pan_reg_city.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pan_registration;
        private System.Windows.Forms.Panel pan_reg_select_city;
        private System.Windows.Forms.ListBox listBoxCity;
        private System.Windows.Forms.ListBox listboxProvince;
        private cwber.XButton xbt_reg_submit;
        private System.Windows.Forms.Panel pan_reg_conpwd;
        private System.Windows.Forms.TextBox txt_reg_conpwd;
        private System.Windows.Forms.Panel pan_reg_pwd;
        private System.Windows.Forms.TextBox txt_reg_pwd;
        private System.Windows.Forms.Panel pan_reg_name;
        private System.Windows.Forms.TextBox txt_reg_name;
        private System.Windows.Forms.Panel pan_reg_code;
        private System.Windows.Forms.TextBox txt_reg_code;
        private System.Windows.Forms.Panel pan_reg_phone;
        private System.Windows.Forms.Label lbl_reg_phone_getcode;
        private System.Windows.Forms.TextBox txt_reg_phone;
        private System.Windows.Forms.Panel pan_reg_company;
        private System.Windows.Forms.TextBox txt_reg_company;
        private System.Windows.Forms.Label lbl_reg_conpwd_1;
        private System.Windows.Forms.Label lbl_reg_pwd_1;
        private System.Windows.Forms.Label lbl_reg_name_1;
        private System.Windows.Forms.Label lbl_reg_code_1;
        private System.Windows.Forms.Label lbl_reg_phone_1;
        private System.Windows.Forms.Label lbl_reg_company_1;
        private System.Windows.Forms.Panel pan_reg_city;
        private System.Windows.Forms.TextBox txt_reg_city;
        private System.Windows.Forms.Label lbl_reg_conpwd_2;
        private System.Windows.Forms.Label lbl_reg_pwd_2;
        private System.Windows.Forms.Label lbl_reg_name_2;
        private System.Windows.Forms.Label lbl_reg_code_2;
        private System.Windows.Forms.Label lbl_reg_phone_2;
        private System.Windows.Forms.Label lbl_reg_company_2;
        private System.Windows.Forms.Label lbl_reg_city_1;
        private System.Windows.Forms.Label lbl_reg_city_2;
        private System.Windows.Forms.Label lbl_reg_title_marking;
        private System.Windows.Forms.Label lbl_reg_title;
        private System.Windows.Forms.Timer timer_reg_code_expired;
        private System.Windows.Forms.Timer timer_reg_code;
        private cwber.XButton xbn_ret;
    }
}
