namespace torvovex
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lnkConfig = new System.Windows.Forms.LinkLabel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblLastLogin = new System.Windows.Forms.Label();
            this.lblDue = new System.Windows.Forms.Label();
            this.lblMemberType = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.webRight = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPhone = new System.Windows.Forms.Label();
            this.picQQ = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkWe = new System.Windows.Forms.LinkLabel();
            this.lnkBi = new System.Windows.Forms.LinkLabel();
            this.lnkSupply = new System.Windows.Forms.LinkLabel();
            this.lnkUpgrade = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPMD = new System.Windows.Forms.Panel();
            this.lnkPMD = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tczz = new System.Windows.Forms.TabPage();
            this.webTCZZ = new System.Windows.Forms.WebBrowser();
            this.dpyc = new System.Windows.Forms.TabPage();
            this.webDPYC = new System.Windows.Forms.WebBrowser();
            this.gzqh = new System.Windows.Forms.TabPage();
            this.webGZQH = new System.Windows.Forms.WebBrowser();
            this.jycp = new System.Windows.Forms.TabPage();
            this.webJYCP = new System.Windows.Forms.WebBrowser();
            this.bjsp = new System.Windows.Forms.TabPage();
            this.webBJSP = new System.Windows.Forms.WebBrowser();
            this.wdjy = new System.Windows.Forms.TabPage();
            this.webWDJY = new System.Windows.Forms.WebBrowser();
            this.sshq = new System.Windows.Forms.TabPage();
            this.webFlash = new System.Windows.Forms.WebBrowser();
            this.gstb = new System.Windows.Forms.TabPage();
            this.webGSTB = new System.Windows.Forms.WebBrowser();
            this.qtzx = new System.Windows.Forms.TabPage();
            this.webQTZX = new System.Windows.Forms.WebBrowser();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPMD = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblErr = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlPMD.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tczz.SuspendLayout();
            this.dpyc.SuspendLayout();
            this.gzqh.SuspendLayout();
            this.jycp.SuspendLayout();
            this.bjsp.SuspendLayout();
            this.wdjy.SuspendLayout();
            this.sshq.SuspendLayout();
            this.gstb.SuspendLayout();
            this.qtzx.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lnkConfig, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblTime, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblLastLogin, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDue, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMemberType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUser, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.webRight, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lnkWe, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lnkBi, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lnkSupply, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lnkUpgrade, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(696, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(320, 673);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lnkConfig
            // 
            this.lnkConfig.AutoSize = true;
            this.lnkConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkConfig.Location = new System.Drawing.Point(5, 131);
            this.lnkConfig.Name = "lnkConfig";
            this.lnkConfig.Size = new System.Drawing.Size(151, 25);
            this.lnkConfig.TabIndex = 13;
            this.lnkConfig.TabStop = true;
            this.lnkConfig.Text = "系统设置";
            this.lnkConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkConfig.Click += new System.EventHandler(this.lnkConfig_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDate, 2);
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDate.Location = new System.Drawing.Point(5, 298);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(310, 25);
            this.lblDate.TabIndex = 7;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTime, 2);
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.Location = new System.Drawing.Point(5, 271);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(310, 25);
            this.lblTime.TabIndex = 6;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastLogin
            // 
            this.lblLastLogin.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblLastLogin, 2);
            this.lblLastLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastLogin.Location = new System.Drawing.Point(5, 212);
            this.lblLastLogin.Name = "lblLastLogin";
            this.lblLastLogin.Size = new System.Drawing.Size(310, 25);
            this.lblLastLogin.TabIndex = 3;
            this.lblLastLogin.Text = "上次登录：2011/4/25 10:28";
            this.lblLastLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDue
            // 
            this.lblDue.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDue, 2);
            this.lblDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDue.Location = new System.Drawing.Point(5, 185);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(310, 25);
            this.lblDue.TabIndex = 2;
            this.lblDue.Text = "到期日期：2012/10/31";
            this.lblDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMemberType
            // 
            this.lblMemberType.AutoSize = true;
            this.lblMemberType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMemberType.Location = new System.Drawing.Point(164, 104);
            this.lblMemberType.Name = "lblMemberType";
            this.lblMemberType.Size = new System.Drawing.Size(151, 25);
            this.lblMemberType.TabIndex = 1;
            this.lblMemberType.Text = "会员类型：普通";
            this.lblMemberType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser.Location = new System.Drawing.Point(5, 104);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(151, 25);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "用户帐户：hello";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webRight
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.webRight, 2);
            this.webRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webRight.Location = new System.Drawing.Point(2, 325);
            this.webRight.Margin = new System.Windows.Forms.Padding(0);
            this.webRight.Name = "webRight";
            this.webRight.ScrollBarsEnabled = false;
            this.webRight.Size = new System.Drawing.Size(316, 374);
            this.webRight.TabIndex = 0;
            this.webRight.NewWindow += new System.ComponentModel.CancelEventHandler(this.webRight_NewWindow);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.lblPhone);
            this.panel1.Controls.Add(this.picQQ);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 94);
            this.panel1.TabIndex = 8;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.Location = new System.Drawing.Point(179, 22);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(17, 16);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "#";
            // 
            // picQQ
            // 
            this.picQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQQ.Image = ((System.Drawing.Image)(resources.GetObject("picQQ.Image")));
            this.picQQ.Location = new System.Drawing.Point(19, 9);
            this.picQQ.Name = "picQQ";
            this.picQQ.Size = new System.Drawing.Size(121, 32);
            this.picQQ.TabIndex = 1;
            this.picQQ.TabStop = false;
            this.picQQ.Click += new System.EventHandler(this.picQQ_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(19, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(284, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lnkWe
            // 
            this.lnkWe.AutoSize = true;
            this.lnkWe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkWe.Location = new System.Drawing.Point(164, 131);
            this.lnkWe.Name = "lnkWe";
            this.lnkWe.Size = new System.Drawing.Size(151, 25);
            this.lnkWe.TabIndex = 10;
            this.lnkWe.TabStop = true;
            this.lnkWe.Text = "关于我们";
            this.lnkWe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkWe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWe_LinkClicked);
            // 
            // lnkBi
            // 
            this.lnkBi.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lnkBi, 2);
            this.lnkBi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkBi.Location = new System.Drawing.Point(5, 158);
            this.lnkBi.Name = "lnkBi";
            this.lnkBi.Size = new System.Drawing.Size(310, 25);
            this.lnkBi.TabIndex = 12;
            this.lnkBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkBi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBi_LinkClicked);
            // 
            // lnkSupply
            // 
            this.lnkSupply.AutoSize = true;
            this.lnkSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkSupply.Location = new System.Drawing.Point(5, 239);
            this.lnkSupply.Name = "lnkSupply";
            this.lnkSupply.Size = new System.Drawing.Size(151, 30);
            this.lnkSupply.TabIndex = 12;
            this.lnkSupply.TabStop = true;
            this.lnkSupply.Text = "完善资料";
            this.lnkSupply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkSupply.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupply_LinkClicked);
            // 
            // lnkUpgrade
            // 
            this.lnkUpgrade.AutoSize = true;
            this.lnkUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkUpgrade.Location = new System.Drawing.Point(164, 239);
            this.lnkUpgrade.Name = "lnkUpgrade";
            this.lnkUpgrade.Size = new System.Drawing.Size(151, 30);
            this.lnkUpgrade.TabIndex = 13;
            this.lnkUpgrade.TabStop = true;
            this.lnkUpgrade.Text = "升级帐户";
            this.lnkUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpgrade_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlPMD);
            this.panel2.Controls.Add(this.tabs);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(696, 673);
            this.panel2.TabIndex = 3;
            // 
            // pnlPMD
            // 
            this.pnlPMD.BackColor = System.Drawing.Color.White;
            this.pnlPMD.Controls.Add(this.lnkPMD);
            this.pnlPMD.Controls.Add(this.btnHide);
            this.pnlPMD.Controls.Add(this.lblErr);
            this.pnlPMD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPMD.Location = new System.Drawing.Point(0, 632);
            this.pnlPMD.Name = "pnlPMD";
            this.pnlPMD.Size = new System.Drawing.Size(696, 41);
            this.pnlPMD.TabIndex = 3;
            this.pnlPMD.Resize += new System.EventHandler(this.pnlPMD_Resize);
            // 
            // lnkPMD
            // 
            this.lnkPMD.ForeColor = System.Drawing.Color.Red;
            this.lnkPMD.Location = new System.Drawing.Point(0, 0);
            this.lnkPMD.Name = "lnkPMD";
            this.lnkPMD.Size = new System.Drawing.Size(656, 41);
            this.lnkPMD.TabIndex = 0;
            this.lnkPMD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkPMD.MouseLeave += new System.EventHandler(this.lnkPMD_MouseLeave);
            this.lnkPMD.MouseEnter += new System.EventHandler(this.lnkPMD_MouseEnter);
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnHide.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHide.Location = new System.Drawing.Point(678, 0);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(18, 41);
            this.btnHide.TabIndex = 4;
            this.btnHide.Text = ">";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.tczz);
            this.tabs.Controls.Add(this.dpyc);
            this.tabs.Controls.Add(this.gzqh);
            this.tabs.Controls.Add(this.jycp);
            this.tabs.Controls.Add(this.bjsp);
            this.tabs.Controls.Add(this.wdjy);
            this.tabs.Controls.Add(this.sshq);
            this.tabs.Controls.Add(this.gstb);
            this.tabs.Controls.Add(this.qtzx);
            this.tabs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Margin = new System.Windows.Forms.Padding(4);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(696, 630);
            this.tabs.TabIndex = 2;
            // 
            // tczz
            // 
            this.tczz.Controls.Add(this.webTCZZ);
            this.tczz.Location = new System.Drawing.Point(4, 26);
            this.tczz.Name = "tczz";
            this.tczz.Size = new System.Drawing.Size(688, 600);
            this.tczz.TabIndex = 6;
            this.tczz.Text = "题材追踪";
            this.tczz.UseVisualStyleBackColor = true;
            // 
            // webTCZZ
            // 
            this.webTCZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webTCZZ.Location = new System.Drawing.Point(0, 0);
            this.webTCZZ.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTCZZ.Name = "webTCZZ";
            this.webTCZZ.Size = new System.Drawing.Size(688, 600);
            this.webTCZZ.TabIndex = 0;
            this.webTCZZ.Url = new System.Uri("", System.UriKind.Relative);
            this.webTCZZ.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webTCZZ_DocumentCompleted);
            // 
            // dpyc
            // 
            this.dpyc.Controls.Add(this.webDPYC);
            this.dpyc.Location = new System.Drawing.Point(4, 26);
            this.dpyc.Name = "dpyc";
            this.dpyc.Size = new System.Drawing.Size(688, 600);
            this.dpyc.TabIndex = 1;
            this.dpyc.Text = "大盘预测";
            this.dpyc.UseVisualStyleBackColor = true;
            // 
            // webDPYC
            // 
            this.webDPYC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webDPYC.Location = new System.Drawing.Point(0, 0);
            this.webDPYC.MinimumSize = new System.Drawing.Size(20, 20);
            this.webDPYC.Name = "webDPYC";
            this.webDPYC.Size = new System.Drawing.Size(688, 600);
            this.webDPYC.TabIndex = 0;
            // 
            // gzqh
            // 
            this.gzqh.Controls.Add(this.webGZQH);
            this.gzqh.Location = new System.Drawing.Point(4, 26);
            this.gzqh.Name = "gzqh";
            this.gzqh.Size = new System.Drawing.Size(688, 600);
            this.gzqh.TabIndex = 2;
            this.gzqh.Text = "股指期货";
            this.gzqh.UseVisualStyleBackColor = true;
            // 
            // webGZQH
            // 
            this.webGZQH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webGZQH.Location = new System.Drawing.Point(0, 0);
            this.webGZQH.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGZQH.Name = "webGZQH";
            this.webGZQH.Size = new System.Drawing.Size(688, 600);
            this.webGZQH.TabIndex = 1;
            this.webGZQH.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // jycp
            // 
            this.jycp.Controls.Add(this.webJYCP);
            this.jycp.Location = new System.Drawing.Point(4, 26);
            this.jycp.Name = "jycp";
            this.jycp.Size = new System.Drawing.Size(688, 600);
            this.jycp.TabIndex = 7;
            this.jycp.Text = "精英操盘";
            this.jycp.UseVisualStyleBackColor = true;
            // 
            // webJYCP
            // 
            this.webJYCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webJYCP.Location = new System.Drawing.Point(0, 0);
            this.webJYCP.MinimumSize = new System.Drawing.Size(20, 20);
            this.webJYCP.Name = "webJYCP";
            this.webJYCP.Size = new System.Drawing.Size(688, 600);
            this.webJYCP.TabIndex = 2;
            this.webJYCP.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // bjsp
            // 
            this.bjsp.Controls.Add(this.webBJSP);
            this.bjsp.Location = new System.Drawing.Point(4, 26);
            this.bjsp.Name = "bjsp";
            this.bjsp.Size = new System.Drawing.Size(688, 600);
            this.bjsp.TabIndex = 8;
            this.bjsp.Text = "白金实盘";
            this.bjsp.UseVisualStyleBackColor = true;
            // 
            // webBJSP
            // 
            this.webBJSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBJSP.Location = new System.Drawing.Point(0, 0);
            this.webBJSP.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBJSP.Name = "webBJSP";
            this.webBJSP.Size = new System.Drawing.Size(688, 600);
            this.webBJSP.TabIndex = 1;
            this.webBJSP.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // wdjy
            // 
            this.wdjy.Controls.Add(this.webWDJY);
            this.wdjy.Location = new System.Drawing.Point(4, 26);
            this.wdjy.Name = "wdjy";
            this.wdjy.Size = new System.Drawing.Size(688, 600);
            this.wdjy.TabIndex = 9;
            this.wdjy.Text = "我的交易";
            this.wdjy.UseVisualStyleBackColor = true;
            // 
            // webWDJY
            // 
            this.webWDJY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webWDJY.Location = new System.Drawing.Point(0, 0);
            this.webWDJY.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWDJY.Name = "webWDJY";
            this.webWDJY.Size = new System.Drawing.Size(688, 600);
            this.webWDJY.TabIndex = 1;
            this.webWDJY.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // sshq
            // 
            this.sshq.Controls.Add(this.webFlash);
            this.sshq.Location = new System.Drawing.Point(4, 26);
            this.sshq.Name = "sshq";
            this.sshq.Size = new System.Drawing.Size(688, 600);
            this.sshq.TabIndex = 5;
            this.sshq.Text = "实时行情";
            this.sshq.UseVisualStyleBackColor = true;
            // 
            // webFlash
            // 
            this.webFlash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webFlash.Location = new System.Drawing.Point(0, 0);
            this.webFlash.MinimumSize = new System.Drawing.Size(20, 20);
            this.webFlash.Name = "webFlash";
            this.webFlash.Size = new System.Drawing.Size(688, 600);
            this.webFlash.TabIndex = 0;
            // 
            // gstb
            // 
            this.gstb.Controls.Add(this.webGSTB);
            this.gstb.Location = new System.Drawing.Point(4, 26);
            this.gstb.Name = "gstb";
            this.gstb.Size = new System.Drawing.Size(688, 600);
            this.gstb.TabIndex = 3;
            this.gstb.Text = "股友淘宝";
            this.gstb.UseVisualStyleBackColor = true;
            // 
            // webGSTB
            // 
            this.webGSTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webGSTB.Location = new System.Drawing.Point(0, 0);
            this.webGSTB.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGSTB.Name = "webGSTB";
            this.webGSTB.Size = new System.Drawing.Size(688, 600);
            this.webGSTB.TabIndex = 1;
            this.webGSTB.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // qtzx
            // 
            this.qtzx.Controls.Add(this.webQTZX);
            this.qtzx.Location = new System.Drawing.Point(4, 26);
            this.qtzx.Name = "qtzx";
            this.qtzx.Size = new System.Drawing.Size(688, 600);
            this.qtzx.TabIndex = 4;
            this.qtzx.Text = "其它资讯";
            this.qtzx.UseVisualStyleBackColor = true;
            // 
            // webQTZX
            // 
            this.webQTZX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webQTZX.Location = new System.Drawing.Point(0, 0);
            this.webQTZX.MinimumSize = new System.Drawing.Size(20, 20);
            this.webQTZX.Name = "webQTZX";
            this.webQTZX.Size = new System.Drawing.Size(688, 600);
            this.webQTZX.TabIndex = 1;
            this.webQTZX.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // timerPMD
            // 
            this.timerPMD.Interval = 15000;
            this.timerPMD.Tick += new System.EventHandler(this.timerPMD_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // lblErr
            // 
            this.lblErr.AutoSize = true;
            this.lblErr.ForeColor = System.Drawing.Color.Red;
            this.lblErr.Location = new System.Drawing.Point(657, 12);
            this.lblErr.Name = "lblErr";
            this.lblErr.Size = new System.Drawing.Size(24, 16);
            this.lblErr.TabIndex = 5;
            this.lblErr.Text = "●";
            this.lblErr.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 673);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.Text = "torvovex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlPMD.ResumeLayout(false);
            this.pnlPMD.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tczz.ResumeLayout(false);
            this.dpyc.ResumeLayout(false);
            this.gzqh.ResumeLayout(false);
            this.jycp.ResumeLayout(false);
            this.bjsp.ResumeLayout(false);
            this.wdjy.ResumeLayout(false);
            this.sshq.ResumeLayout(false);
            this.gstb.ResumeLayout(false);
            this.qtzx.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblMemberType;
        private System.Windows.Forms.Label lblLastLogin;
        private System.Windows.Forms.Label lblDue;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.WebBrowser webRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picQQ;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lnkWe;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tczz;
        private System.Windows.Forms.WebBrowser webTCZZ;
        private System.Windows.Forms.TabPage dpyc;
        private System.Windows.Forms.WebBrowser webDPYC;
        private System.Windows.Forms.TabPage gzqh;
        private System.Windows.Forms.WebBrowser webGZQH;
        private System.Windows.Forms.TabPage gstb;
        private System.Windows.Forms.WebBrowser webGSTB;
        private System.Windows.Forms.TabPage qtzx;
        private System.Windows.Forms.WebBrowser webQTZX;
        private System.Windows.Forms.TabPage jycp;
        private System.Windows.Forms.WebBrowser webJYCP;
        private System.Windows.Forms.TabPage bjsp;
        private System.Windows.Forms.WebBrowser webBJSP;
        private System.Windows.Forms.TabPage wdjy;
        private System.Windows.Forms.WebBrowser webWDJY;
        private System.Windows.Forms.TabPage sshq;
        private System.Windows.Forms.WebBrowser webFlash;
        private System.Windows.Forms.LinkLabel lnkBi;
        private System.Windows.Forms.Panel pnlPMD;
        private System.Windows.Forms.Timer timerPMD;
        private System.Windows.Forms.Label lnkPMD;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.LinkLabel lnkConfig;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.LinkLabel lnkSupply;
        private System.Windows.Forms.LinkLabel lnkUpgrade;
        private System.Windows.Forms.Label lblErr;
    }
}
