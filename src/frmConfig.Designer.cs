namespace torvovex
{
    partial class frmConfig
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

        private void InitializeComponent()
        {
            this.lblClose = new System.Windows.Forms.Label();
            this.cboClose = new System.Windows.Forms.ComboBox();
            this.lblSound = new System.Windows.Forms.Label();
            this.cboSound = new System.Windows.Forms.ComboBox();
            this.lblAutoClose = new System.Windows.Forms.Label();
            this.numAutoClose = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(20, 24);
            this.lblClose.Name = "lblClose";
            this.lblClose.TabIndex = 0;
            this.lblClose.Text = "关闭主窗口时";
            // 
            // cboClose
            // 
            this.cboClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClose.Items.AddRange(new object[] {
            "询问",
            "最小化到托盘",
            "退出"});
            this.cboClose.Location = new System.Drawing.Point(170, 20);
            this.cboClose.Name = "cboClose";
            this.cboClose.Size = new System.Drawing.Size(160, 24);
            this.cboClose.TabIndex = 1;
            // 
            // lblSound
            // 
            this.lblSound.AutoSize = true;
            this.lblSound.Location = new System.Drawing.Point(20, 64);
            this.lblSound.Name = "lblSound";
            this.lblSound.TabIndex = 2;
            this.lblSound.Text = "提示音";
            // 
            // cboSound
            // 
            this.cboSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSound.Location = new System.Drawing.Point(170, 60);
            this.cboSound.Name = "cboSound";
            this.cboSound.Size = new System.Drawing.Size(160, 24);
            this.cboSound.TabIndex = 3;
            // 
            // lblAutoClose
            // 
            this.lblAutoClose.AutoSize = true;
            this.lblAutoClose.Location = new System.Drawing.Point(20, 104);
            this.lblAutoClose.Name = "lblAutoClose";
            this.lblAutoClose.TabIndex = 4;
            this.lblAutoClose.Text = "弹窗自动关闭(秒)";
            // 
            // numAutoClose
            // 
            this.numAutoClose.Location = new System.Drawing.Point(170, 100);
            this.numAutoClose.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numAutoClose.Name = "numAutoClose";
            this.numAutoClose.Size = new System.Drawing.Size(80, 26);
            this.numAutoClose.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 200);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.cboClose);
            this.Controls.Add(this.lblSound);
            this.Controls.Add(this.cboSound);
            this.Controls.Add(this.lblAutoClose);
            this.Controls.Add(this.numAutoClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.numAutoClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.ComboBox cboClose;
        private System.Windows.Forms.Label lblSound;
        private System.Windows.Forms.ComboBox cboSound;
        private System.Windows.Forms.Label lblAutoClose;
        private System.Windows.Forms.NumericUpDown numAutoClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
