namespace DORVEVIA.SetUp
{
    partial class SetUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetUp));
            this.label1 = new System.Windows.Forms.Label();
            this.lib_loadName = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lab_Count = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前更新文件:";
            // 
            // lib_loadName
            // 
            this.lib_loadName.AutoSize = true;
            this.lib_loadName.BackColor = System.Drawing.Color.Transparent;
            this.lib_loadName.ForeColor = System.Drawing.Color.White;
            this.lib_loadName.Location = new System.Drawing.Point(92, 212);
            this.lib_loadName.Name = "lib_loadName";
            this.lib_loadName.Size = new System.Drawing.Size(41, 12);
            this.lib_loadName.TabIndex = 0;
            this.lib_loadName.Text = "文件名";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(14, 230);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(436, 19);
            this.progressBar.TabIndex = 1;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.White;
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_Close.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_Close.Location = new System.Drawing.Point(169, 189);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(120, 35);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "完 成";
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lab_Count
            // 
            this.lab_Count.AutoSize = true;
            this.lab_Count.BackColor = System.Drawing.Color.Transparent;
            this.lab_Count.ForeColor = System.Drawing.Color.White;
            this.lab_Count.Location = new System.Drawing.Point(12, 262);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(41, 12);
            this.lab_Count.TabIndex = 0;
            this.lab_Count.Text = "进度值";
            // 
            // lblSpeed
            // 
            this.lblSpeed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.ForeColor = System.Drawing.Color.White;
            this.lblSpeed.Location = new System.Drawing.Point(378, 212);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSpeed.Size = new System.Drawing.Size(29, 12);
            this.lblSpeed.TabIndex = 4;
            this.lblSpeed.Text = "文本";
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSpeed.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::SetUp.Properties.Resources.down;
            this.pictureBox1.Location = new System.Drawing.Point(189, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // SetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.BackgroundImage = global::SetUp.Properties.Resources.upbg;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lab_Count);
            this.Controls.Add(this.lib_loadName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新";
            this.Load += new System.EventHandler(this.setup_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SetUp_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SetUp_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lib_loadName;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lab_Count;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
