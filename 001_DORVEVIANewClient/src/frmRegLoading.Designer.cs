namespace DORVEVIA.NewClient {
    partial class frmRegLoading { 
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null; 
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pan_reg_loading = new System.Windows.Forms.Panel();
            this.pic_copy = new System.Windows.Forms.PictureBox();
            this.pan_reg_loading_tips = new System.Windows.Forms.Panel();
            this.lab_reg_load_retlogin = new System.Windows.Forms.Label();
            this.lbl_reg_loading_tips = new System.Windows.Forms.Label();
            this.pic_reg_load_8 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_7 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_6 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_5 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_4 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_3 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_2 = new System.Windows.Forms.PictureBox();
            this.pic_reg_load_1 = new System.Windows.Forms.PictureBox();
            this.lab_reg_load_code = new System.Windows.Forms.Label();
            this.lab_reg_load_step_8 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_7 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_6 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_5 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_3 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_4 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_2 = new System.Windows.Forms.Label();
            this.lab_reg_load_step_1 = new System.Windows.Forms.Label();
            this.lab_reg_loading_marking = new System.Windows.Forms.Label();
            this.lab_reg_loading_title = new System.Windows.Forms.Label();
            this.timer_reg_loading = new System.Windows.Forms.Timer(this.components);
            this.timer_reg_retlogin = new System.Windows.Forms.Timer(this.components);
            this.pan_reg_loading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_copy)).BeginInit();
            this.pan_reg_loading_tips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_1)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_reg_loading
            // 
            this.pan_reg_loading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pan_reg_loading.Controls.Add(this.pic_copy);
            this.pan_reg_loading.Controls.Add(this.pan_reg_loading_tips);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_8);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_7);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_6);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_5);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_4);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_3);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_2);
            this.pan_reg_loading.Controls.Add(this.pic_reg_load_1);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_code);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_8);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_7);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_6);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_5);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_3);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_4);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_2);
            this.pan_reg_loading.Controls.Add(this.lab_reg_load_step_1);
            this.pan_reg_loading.Controls.Add(this.lab_reg_loading_marking);
            this.pan_reg_loading.Controls.Add(this.lab_reg_loading_title);
            this.pan_reg_loading.Location = new System.Drawing.Point(0, 0);
            this.pan_reg_loading.Name = "pan_reg_loading";
            this.pan_reg_loading.Size = new System.Drawing.Size(570, 700);
            this.pan_reg_loading.TabIndex=1;
            // 
            // pic_copy
            // 
            this.pic_copy.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.复制;
            this.pic_copy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_copy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_copy.Location = new System.Drawing.Point(350, 490);
            this.pic_copy.Name = "pic_copy";
            this.pic_copy.Size = new System.Drawing.Size(25, 25);
            this.pic_copy.TabIndex = 13;
            this.pic_copy.TabStop = false;
            this.pic_copy.Visible = false;
            this.pic_copy.Click += new System.EventHandler(this.pic_copy_Click);
            // 
            // pan_reg_loading_tips
            // 
            this.pan_reg_loading_tips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pan_reg_loading_tips.Controls.Add(this.lab_reg_load_retlogin);
            this.pan_reg_loading_tips.Controls.Add(this.lbl_reg_loading_tips);
            this.pan_reg_loading_tips.Location = new System.Drawing.Point(44, 572);
            this.pan_reg_loading_tips.Name = "pan_reg_loading_tips";
            this.pan_reg_loading_tips.Size = new System.Drawing.Size(496, 94);
            this.pan_reg_loading_tips.TabIndex = 12;
            // 
            // lab_reg_load_retlogin
            // 
            this.lab_reg_load_retlogin.AutoSize = true;
            this.lab_reg_load_retlogin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_retlogin.ForeColor = System.Drawing.Color.Red;
            this.lab_reg_load_retlogin.Location = new System.Drawing.Point(161, 65);
            this.lab_reg_load_retlogin.Name = "lab_reg_load_retlogin";
            this.lab_reg_load_retlogin.Size = new System.Drawing.Size(168, 16);
            this.lab_reg_load_retlogin.TabIndex = 3;
            this.lab_reg_load_retlogin.Text = "（10秒）自动返回登陆";
            this.lab_reg_load_retlogin.Visible = false;
            // 
            // lbl_reg_loading_tips
            // 
            this.lbl_reg_loading_tips.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_reg_loading_tips.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_reg_loading_tips.Location = new System.Drawing.Point(27, 8);
            this.lbl_reg_loading_tips.Name = "lbl_reg_loading_tips";
            this.lbl_reg_loading_tips.Size = new System.Drawing.Size(447, 48);
            this.lbl_reg_loading_tips.TabIndex = 2;
            this.lbl_reg_loading_tips.Text = "注：请妥善保管您的企业码，重新安装客户端时需要输入企业码！";
            // 
            // pic_reg_load_8
            // 
            this.pic_reg_load_8.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_8.Location = new System.Drawing.Point(28, 497);
            this.pic_reg_load_8.Name = "pic_reg_load_8";
            this.pic_reg_load_8.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_8.TabIndex = 11;
            this.pic_reg_load_8.TabStop = false;
            this.pic_reg_load_8.Visible = false;
            // 
            // pic_reg_load_7
            // 
            this.pic_reg_load_7.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_7.Location = new System.Drawing.Point(28, 442);
            this.pic_reg_load_7.Name = "pic_reg_load_7";
            this.pic_reg_load_7.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_7.TabIndex = 11;
            this.pic_reg_load_7.TabStop = false;
            this.pic_reg_load_7.Visible = false;
            // 
            // pic_reg_load_6
            // 
            this.pic_reg_load_6.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_6.Location = new System.Drawing.Point(28, 390);
            this.pic_reg_load_6.Name = "pic_reg_load_6";
            this.pic_reg_load_6.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_6.TabIndex = 11;
            this.pic_reg_load_6.TabStop = false;
            this.pic_reg_load_6.Visible = false;
            // 
            // pic_reg_load_5
            // 
            this.pic_reg_load_5.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_5.Location = new System.Drawing.Point(28, 335);
            this.pic_reg_load_5.Name = "pic_reg_load_5";
            this.pic_reg_load_5.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_5.TabIndex = 11;
            this.pic_reg_load_5.TabStop = false;
            this.pic_reg_load_5.Visible = false;
            // 
            // pic_reg_load_4
            // 
            this.pic_reg_load_4.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_4.Location = new System.Drawing.Point(29, 283);
            this.pic_reg_load_4.Name = "pic_reg_load_4";
            this.pic_reg_load_4.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_4.TabIndex = 11;
            this.pic_reg_load_4.TabStop = false;
            this.pic_reg_load_4.Visible = false;
            // 
            // pic_reg_load_3
            // 
            this.pic_reg_load_3.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_3.Location = new System.Drawing.Point(29, 233);
            this.pic_reg_load_3.Name = "pic_reg_load_3";
            this.pic_reg_load_3.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_3.TabIndex = 11;
            this.pic_reg_load_3.TabStop = false;
            this.pic_reg_load_3.Visible = false;
            // 
            // pic_reg_load_2
            // 
            this.pic_reg_load_2.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_2.Location = new System.Drawing.Point(28, 181);
            this.pic_reg_load_2.Name = "pic_reg_load_2";
            this.pic_reg_load_2.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_2.TabIndex = 11;
            this.pic_reg_load_2.TabStop = false;
            this.pic_reg_load_2.Visible = false;
            // 
            // pic_reg_load_1
            // 
            this.pic_reg_load_1.BackgroundImage = global::DORVEVIA.NewClient.Properties.Resources.icon;
            this.pic_reg_load_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_reg_load_1.Location = new System.Drawing.Point(28, 130);
            this.pic_reg_load_1.Name = "pic_reg_load_1";
            this.pic_reg_load_1.Size = new System.Drawing.Size(18, 13);
            this.pic_reg_load_1.TabIndex = 11;
            this.pic_reg_load_1.TabStop = false;
            this.pic_reg_load_1.Visible = false;
            // 
            // lab_reg_load_code
            // 
            this.lab_reg_load_code.AutoSize = true;
            this.lab_reg_load_code.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_reg_load_code.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_code.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_code.Location = new System.Drawing.Point(208, 490);
            this.lab_reg_load_code.Name = "lab_reg_load_code";
            this.lab_reg_load_code.Size = new System.Drawing.Size(0, 25);
            this.lab_reg_load_code.TabIndex = 4;
            this.lab_reg_load_code.Click += new System.EventHandler(this.pic_copy_Click);
            // 
            // lab_reg_load_step_8
            // 
            this.lab_reg_load_step_8.AutoSize = true;
            this.lab_reg_load_step_8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_8.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_8.Location = new System.Drawing.Point(70, 490);
            this.lab_reg_load_step_8.Name = "lab_reg_load_step_8";
            this.lab_reg_load_step_8.Size = new System.Drawing.Size(126, 25);
            this.lab_reg_load_step_8.TabIndex = 4;
            this.lab_reg_load_step_8.Text = "生成企业码：";
            // 
            // lab_reg_load_step_7
            // 
            this.lab_reg_load_step_7.AutoSize = true;
            this.lab_reg_load_step_7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_7.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_7.Location = new System.Drawing.Point(70, 435);
            this.lab_reg_load_step_7.Name = "lab_reg_load_step_7";
            this.lab_reg_load_step_7.Size = new System.Drawing.Size(164, 25);
            this.lab_reg_load_step_7.TabIndex = 4;
            this.lab_reg_load_step_7.Text = "当前电脑软件授权";
            // 
            // lab_reg_load_step_6
            // 
            this.lab_reg_load_step_6.AutoSize = true;
            this.lab_reg_load_step_6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_6.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_6.Location = new System.Drawing.Point(70, 383);
            this.lab_reg_load_step_6.Name = "lab_reg_load_step_6";
            this.lab_reg_load_step_6.Size = new System.Drawing.Size(164, 25);
            this.lab_reg_load_step_6.TabIndex = 5;
            this.lab_reg_load_step_6.Text = "客户在案信息记录";
            // 
            // lab_reg_load_step_5
            // 
            this.lab_reg_load_step_5.AutoSize = true;
            this.lab_reg_load_step_5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_5.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_5.Location = new System.Drawing.Point(68, 328);
            this.lab_reg_load_step_5.Name = "lab_reg_load_step_5";
            this.lab_reg_load_step_5.Size = new System.Drawing.Size(126, 25);
            this.lab_reg_load_step_5.TabIndex = 6;
            this.lab_reg_load_step_5.Text = "客户状态更新";
            // 
            // lab_reg_load_step_3
            // 
            this.lab_reg_load_step_3.AutoSize = true;
            this.lab_reg_load_step_3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_3.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_3.Location = new System.Drawing.Point(68, 226);
            this.lab_reg_load_step_3.Name = "lab_reg_load_step_3";
            this.lab_reg_load_step_3.Size = new System.Drawing.Size(88, 25);
            this.lab_reg_load_step_3.TabIndex = 7;
            this.lab_reg_load_step_3.Text = "软件开通";
            // 
            // lab_reg_load_step_4
            // 
            this.lab_reg_load_step_4.AutoSize = true;
            this.lab_reg_load_step_4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_4.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_4.Location = new System.Drawing.Point(68, 277);
            this.lab_reg_load_step_4.Name = "lab_reg_load_step_4";
            this.lab_reg_load_step_4.Size = new System.Drawing.Size(126, 25);
            this.lab_reg_load_step_4.TabIndex = 8;
            this.lab_reg_load_step_4.Text = "公司范围模型";
            // 
            // lab_reg_load_step_2
            // 
            this.lab_reg_load_step_2.AutoSize = true;
            this.lab_reg_load_step_2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_2.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_2.Location = new System.Drawing.Point(68, 175);
            this.lab_reg_load_step_2.Name = "lab_reg_load_step_2";
            this.lab_reg_load_step_2.Size = new System.Drawing.Size(107, 25);
            this.lab_reg_load_step_2.TabIndex = 9;
            this.lab_reg_load_step_2.Text = "管理者创建";
            // 
            // lab_reg_load_step_1
            // 
            this.lab_reg_load_step_1.AutoSize = true;
            this.lab_reg_load_step_1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_load_step_1.ForeColor = System.Drawing.Color.Gray;
            this.lab_reg_load_step_1.Location = new System.Drawing.Point(68, 123);
            this.lab_reg_load_step_1.Name = "lab_reg_load_step_1";
            this.lab_reg_load_step_1.Size = new System.Drawing.Size(88, 25);
            this.lab_reg_load_step_1.TabIndex = 10;
            this.lab_reg_load_step_1.Text = "客户创建";
            // 
            // lab_reg_loading_marking
            // 
            this.lab_reg_loading_marking.AutoSize = true;
            this.lab_reg_loading_marking.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_loading_marking.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lab_reg_loading_marking.Location = new System.Drawing.Point(25, 78);
            this.lab_reg_loading_marking.Name = "lab_reg_loading_marking";
            this.lab_reg_loading_marking.Size = new System.Drawing.Size(519, 17);
            this.lab_reg_loading_marking.TabIndex = 3;
            this.lab_reg_loading_marking.Text = "━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━";
            // 
            // lab_reg_loading_title
            // 
            this.lab_reg_loading_title.AutoSize = true;
            this.lab_reg_loading_title.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_reg_loading_title.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lab_reg_loading_title.Location = new System.Drawing.Point(22, 25);
            this.lab_reg_loading_title.Name = "lab_reg_loading_title";
            this.lab_reg_loading_title.Size = new System.Drawing.Size(423, 38);
            this.lab_reg_loading_title.TabIndex = 2;
            this.lab_reg_loading_title.Text = "企业信息正在生成，请您稍等！";
            // 
            // timer_reg_loading
            // 
            this.timer_reg_loading.Tick += new System.EventHandler(this.timer_reg_loading_Tick);
            // 
            // timer_reg_retlogin
            // 
            this.timer_reg_retlogin.Tick += new System.EventHandler(this.timer_reg_retlogin_Tick);
            // 
            // frmRegLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 700);
            this.Controls.Add(this.pan_reg_loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRegLoading";
            this.Text = "frmRegLoading";
            this.Load += new System.EventHandler(this.frmRegLoading_Load);
            this.Shown += new System.EventHandler(this.frmRegLoading_Shown);
            this.pan_reg_loading.ResumeLayout(false);
            this.pan_reg_loading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_copy)).EndInit();
            this.pan_reg_loading_tips.ResumeLayout(false);
            this.pan_reg_loading_tips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_reg_load_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_reg_loading;
        private System.Windows.Forms.Panel pan_reg_loading_tips;
        private System.Windows.Forms.Label lab_reg_load_retlogin;
        private System.Windows.Forms.Label lbl_reg_loading_tips;
        private System.Windows.Forms.PictureBox pic_reg_load_8;
        private System.Windows.Forms.PictureBox pic_reg_load_7;
        private System.Windows.Forms.PictureBox pic_reg_load_6;
        private System.Windows.Forms.PictureBox pic_reg_load_5;
        private System.Windows.Forms.PictureBox pic_reg_load_4;
        private System.Windows.Forms.PictureBox pic_reg_load_3;
        private System.Windows.Forms.PictureBox pic_reg_load_2;
        private System.Windows.Forms.PictureBox pic_reg_load_1;
        private System.Windows.Forms.Label lab_reg_load_code;
        private System.Windows.Forms.Label lab_reg_load_step_8;
        private System.Windows.Forms.Label lab_reg_load_step_7;
        private System.Windows.Forms.Label lab_reg_load_step_6;
        private System.Windows.Forms.Label lab_reg_load_step_5;
        private System.Windows.Forms.Label lab_reg_load_step_3;
        private System.Windows.Forms.Label lab_reg_load_step_4;
        private System.Windows.Forms.Label lab_reg_load_step_2;
        private System.Windows.Forms.Label lab_reg_load_step_1;
        private System.Windows.Forms.Label lab_reg_loading_marking;
        private System.Windows.Forms.Label lab_reg_loading_title;
        private System.Windows.Forms.Timer timer_reg_loading;
        private System.Windows.Forms.Timer timer_reg_retlogin;
        private System.Windows.Forms.PictureBox pic_copy;




    }
}
