using System.Windows.Forms;

namespace ADSIHunter
{
    partial class frmADSIHunter
    {
        #region Constants
        private const int _HorMargin = 12;
        private const int _VerMargin = 25;
        private const int _ArrowGap = 44;
        private const int _ArrowMargin = 4;
        #endregion Constants

        #region Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblAsk;
        private System.Windows.Forms.Label lblGroupUserCount;
        private System.Windows.Forms.Label lblPropertyCount;
        private System.Windows.Forms.Label lblUserDomainCount;
        private System.Windows.Forms.Label lblUserGroupCount;
        private System.Windows.Forms.Label lblGroupDomainCount;
        private System.Windows.Forms.Label lblDomainCount;
        private System.Windows.Forms.PictureBox pbRightBottom2;
        private System.Windows.Forms.Label lblGroupUsers;
        private System.Windows.Forms.PictureBox pbRightTop2;
        private System.Windows.Forms.Label lblUserProperties;
        private System.Windows.Forms.ListBox lbUserProperties;
        private System.Windows.Forms.PictureBox pbDown;
        private System.Windows.Forms.PictureBox pbRightBottom;
        private System.Windows.Forms.PictureBox pbRightTop;
        private System.Windows.Forms.ListBox lbUserGroups;
        private System.Windows.Forms.Label lblUserGroups;
        private System.Windows.Forms.Label lblDomainUsers;
        private System.Windows.Forms.ListBox lbDomainGroups;
        private System.Windows.Forms.Label lblDomainGroups;
        private System.Windows.Forms.ListBox lbDomains;
        private System.Windows.Forms.Label lblDomains;
        private System.Windows.Forms.DataGridView dgGroupUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dgDomainUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogonId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchGID;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchUIG;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchUID;
        #endregion Fields

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlContainer = new Panel();
            mnuMain = new MenuStrip();
            pnlBase = new Panel();
            pictureBox1 = new PictureBox();
            lblAsk = new Label();
            lblGroupUserCount = new Label();
            lblPropertyCount = new Label();
            lblUserDomainCount = new Label();
            lblUserGroupCount = new Label();
            lblGroupDomainCount = new Label();
            lblDomainCount = new Label();
            pbRightBottom2 = new PictureBox();
            lblGroupUsers = new Label();
            pbRightTop2 = new PictureBox();
            lblUserProperties = new Label();
            lbUserProperties = new ListBox();
            pbDown = new PictureBox();
            pbRightBottom = new PictureBox();
            pbRightTop = new PictureBox();
            lbUserGroups = new ListBox();
            lblUserGroups = new Label();
            lblDomainUsers = new Label();
            lbDomainGroups = new ListBox();
            lblDomainGroups = new Label();
            lbDomains = new ListBox();
            lblDomains = new Label();
            dgGroupUsers = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dgDomainUsers = new DataGridView();
            LogonId = new DataGridViewTextBoxColumn();
            FullName = new DataGridViewTextBoxColumn();
            mnuSearch = new ToolStripMenuItem();
            mnuAbout = new ToolStripMenuItem();
            mnuQuit = new ToolStripMenuItem();
            mnuSearchGID = new ToolStripMenuItem();
            mnuSearchUIG = new ToolStripMenuItem();
            mnuSearchUID = new ToolStripMenuItem();
            this.pnlContainer.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightTop2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomainUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            pnlContainer.Controls.Add(pnlBase);
            pnlContainer.Controls.Add(mnuMain);
            pnlContainer.Dock = DockStyle.Fill;
            pnlContainer.Location = new System.Drawing.Point(0, 0);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new System.Drawing.Size(792, 466);
            pnlContainer.TabIndex = 0;
            // 
            // mnuMain
            // 
            mnuMain.Items.AddRange(new ToolStripItem[] {
            mnuSearch,
            mnuAbout,
            mnuQuit});
            mnuMain.Location = new System.Drawing.Point(0, 0);
            mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(792, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.lblAsk);
            this.pnlBase.Controls.Add(this.pictureBox1);
            this.pnlBase.Controls.Add(this.lblGroupUserCount);
            this.pnlBase.Controls.Add(this.lblPropertyCount);
            this.pnlBase.Controls.Add(this.lblUserDomainCount);
            this.pnlBase.Controls.Add(this.lblUserGroupCount);
            this.pnlBase.Controls.Add(this.lblGroupDomainCount);
            this.pnlBase.Controls.Add(this.lblDomainCount);
            this.pnlBase.Controls.Add(this.pbRightBottom2);
            this.pnlBase.Controls.Add(this.lblGroupUsers);
            this.pnlBase.Controls.Add(this.pbRightTop2);
            this.pnlBase.Controls.Add(this.lblUserProperties);
            this.pnlBase.Controls.Add(this.lbUserProperties);
            this.pnlBase.Controls.Add(this.pbDown);
            this.pnlBase.Controls.Add(this.pbRightBottom);
            this.pnlBase.Controls.Add(this.pbRightTop);
            this.pnlBase.Controls.Add(this.lbUserGroups);
            this.pnlBase.Controls.Add(this.lblUserGroups);
            this.pnlBase.Controls.Add(this.lblDomainUsers);
            this.pnlBase.Controls.Add(this.lbDomainGroups);
            this.pnlBase.Controls.Add(this.lblDomainGroups);
            this.pnlBase.Controls.Add(this.lbDomains);
            this.pnlBase.Controls.Add(this.lblDomains);
            this.pnlBase.Controls.Add(this.dgGroupUsers);
            this.pnlBase.Controls.Add(this.dgDomainUsers);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 24);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(792, 442);
            this.pnlBase.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(513, 195);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // lblAsk
            // 
            this.lblAsk.AutoSize = true;
            this.lblAsk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsk.Location = new System.Drawing.Point(123, 140);
            this.lblAsk.Name = "lblAsk";
            this.lblAsk.Size = new System.Drawing.Size(540, 39);
            this.lblAsk.TabIndex = 60;
            this.lblAsk.Text = "Asking questions, getting answers ...";
            this.lblAsk.Visible = false;
            // 
            // lblGroupUserCount
            // 
            this.lblGroupUserCount.AutoSize = true;
            this.lblGroupUserCount.Location = new System.Drawing.Point(758, 238);
            this.lblGroupUserCount.Name = "lblGroupUserCount";
            this.lblGroupUserCount.Size = new System.Drawing.Size(19, 13);
            this.lblGroupUserCount.TabIndex = 68;
            this.lblGroupUserCount.Text = "(0)";
            // 
            // lblPropertyCount
            // 
            this.lblPropertyCount.AutoSize = true;
            this.lblPropertyCount.Location = new System.Drawing.Point(488, 238);
            this.lblPropertyCount.Name = "lblPropertyCount";
            this.lblPropertyCount.Size = new System.Drawing.Size(19, 13);
            this.lblPropertyCount.TabIndex = 67;
            this.lblPropertyCount.Text = "(0)";
            // 
            // lblUserDomainCount
            // 
            this.lblUserDomainCount.AutoSize = true;
            this.lblUserDomainCount.Location = new System.Drawing.Point(218, 238);
            this.lblUserDomainCount.Name = "lblUserDomainCount";
            this.lblUserDomainCount.Size = new System.Drawing.Size(19, 13);
            this.lblUserDomainCount.TabIndex = 66;
            this.lblUserDomainCount.Text = "(0)";
            // 
            // lblUserGroupCount
            // 
            this.lblUserGroupCount.AutoSize = true;
            this.lblUserGroupCount.Location = new System.Drawing.Point(758, 13);
            this.lblUserGroupCount.Name = "lblUserGroupCount";
            this.lblUserGroupCount.Size = new System.Drawing.Size(19, 13);
            this.lblUserGroupCount.TabIndex = 65;
            this.lblUserGroupCount.Text = "(0)";
            // 
            // lblGroupDomainCount
            // 
            this.lblGroupDomainCount.AutoSize = true;
            this.lblGroupDomainCount.Location = new System.Drawing.Point(488, 13);
            this.lblGroupDomainCount.Name = "lblGroupDomainCount";
            this.lblGroupDomainCount.Size = new System.Drawing.Size(19, 13);
            this.lblGroupDomainCount.TabIndex = 64;
            this.lblGroupDomainCount.Text = "(0)";
            // 
            // lblDomainCount
            // 
            this.lblDomainCount.AutoSize = true;
            this.lblDomainCount.Location = new System.Drawing.Point(218, 13);
            this.lblDomainCount.Name = "lblDomainCount";
            this.lblDomainCount.Size = new System.Drawing.Size(19, 13);
            this.lblDomainCount.TabIndex = 63;
            this.lblDomainCount.Text = "(0)";
            // 
            // pbRightBottom2
            // 
            this.pbRightBottom2.InitialImage = null;
            this.pbRightBottom2.Location = new System.Drawing.Point(513, 323);
            this.pbRightBottom2.Name = "pbRightBottom2";
            this.pbRightBottom2.Size = new System.Drawing.Size(32, 32);
            this.pbRightBottom2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightBottom2.TabIndex = 59;
            this.pbRightBottom2.TabStop = false;
            // 
            // lblGroupUsers
            // 
            this.lblGroupUsers.AutoSize = true;
            this.lblGroupUsers.Location = new System.Drawing.Point(549, 13);
            this.lblGroupUsers.Name = "lblGroupUsers";
            this.lblGroupUsers.Size = new System.Drawing.Size(77, 13);
            this.lblGroupUsers.TabIndex = 58;
            this.lblGroupUsers.Text = "Users in Group";
            // 
            // pbRightTop2
            // 
            this.pbRightTop2.InitialImage = null;
            this.pbRightTop2.Location = new System.Drawing.Point(513, 80);
            this.pbRightTop2.Name = "pbRightTop2";
            this.pbRightTop2.Size = new System.Drawing.Size(32, 32);
            this.pbRightTop2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightTop2.TabIndex = 57;
            this.pbRightTop2.TabStop = false;
            // 
            // lblUserProperties
            // 
            this.lblUserProperties.AutoSize = true;
            this.lblUserProperties.Location = new System.Drawing.Point(280, 238);
            this.lblUserProperties.Name = "lblUserProperties";
            this.lblUserProperties.Size = new System.Drawing.Size(94, 13);
            this.lblUserProperties.TabIndex = 56;
            this.lblUserProperties.Text = "Properties for User";
            // 
            // lbUserProperties
            // 
            this.lbUserProperties.FormattingEnabled = true;
            this.lbUserProperties.Location = new System.Drawing.Point(282, 257);
            this.lbUserProperties.Name = "lbUserProperties";
            this.lbUserProperties.Size = new System.Drawing.Size(225, 160);
            this.lbUserProperties.Sorted = true;
            this.lbUserProperties.TabIndex = 55;
            // 
            // pbDown
            // 
            this.pbDown.InitialImage = null;
            this.pbDown.Location = new System.Drawing.Point(99, 195);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(32, 32);
            this.pbDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDown.TabIndex = 54;
            this.pbDown.TabStop = false;
            // 
            // pbRightBottom
            // 
            this.pbRightBottom.InitialImage = null;
            this.pbRightBottom.Location = new System.Drawing.Point(243, 323);
            this.pbRightBottom.Name = "pbRightBottom";
            this.pbRightBottom.Size = new System.Drawing.Size(32, 32);
            this.pbRightBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightBottom.TabIndex = 53;
            this.pbRightBottom.TabStop = false;
            // 
            // pbRightTop
            // 
            this.pbRightTop.InitialImage = null;
            this.pbRightTop.Location = new System.Drawing.Point(243, 80);
            this.pbRightTop.Name = "pbRightTop";
            this.pbRightTop.Size = new System.Drawing.Size(32, 32);
            this.pbRightTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightTop.TabIndex = 52;
            this.pbRightTop.TabStop = false;
            // 
            // lbUserGroups
            // 
            this.lbUserGroups.FormattingEnabled = true;
            this.lbUserGroups.Location = new System.Drawing.Point(552, 257);
            this.lbUserGroups.Name = "lbUserGroups";
            this.lbUserGroups.Size = new System.Drawing.Size(225, 160);
            this.lbUserGroups.Sorted = true;
            this.lbUserGroups.TabIndex = 51;
            // 
            // lblUserGroups
            // 
            this.lblUserGroups.AutoSize = true;
            this.lblUserGroups.Location = new System.Drawing.Point(549, 238);
            this.lblUserGroups.Name = "lblUserGroups";
            this.lblUserGroups.Size = new System.Drawing.Size(81, 13);
            this.lblUserGroups.TabIndex = 50;
            this.lblUserGroups.Text = "Groups for User";
            // 
            // lblDomainUsers
            // 
            this.lblDomainUsers.AutoSize = true;
            this.lblDomainUsers.Location = new System.Drawing.Point(9, 238);
            this.lblDomainUsers.Name = "lblDomainUsers";
            this.lblDomainUsers.Size = new System.Drawing.Size(84, 13);
            this.lblDomainUsers.TabIndex = 49;
            this.lblDomainUsers.Text = "Users in Domain";
            // 
            // lbDomainGroups
            // 
            this.lbDomainGroups.FormattingEnabled = true;
            this.lbDomainGroups.Location = new System.Drawing.Point(282, 29);
            this.lbDomainGroups.Name = "lbDomainGroups";
            this.lbDomainGroups.Size = new System.Drawing.Size(225, 160);
            this.lbDomainGroups.Sorted = true;
            this.lbDomainGroups.TabIndex = 48;
            // 
            // lblDomainGroups
            // 
            this.lblDomainGroups.AutoSize = true;
            this.lblDomainGroups.Location = new System.Drawing.Point(280, 13);
            this.lblDomainGroups.Name = "lblDomainGroups";
            this.lblDomainGroups.Size = new System.Drawing.Size(91, 13);
            this.lblDomainGroups.TabIndex = 47;
            this.lblDomainGroups.Text = "Groups in Domain";
            // 
            // lbDomains
            // 
            this.lbDomains.FormattingEnabled = true;
            this.lbDomains.Location = new System.Drawing.Point(_HorMargin, 29);
            this.lbDomains.Name = "lbDomains";
            this.lbDomains.Size = new System.Drawing.Size(225, 160);
            this.lbDomains.Sorted = true;
            this.lbDomains.TabIndex = 46;
            // 
            // lblDomains
            // 
            this.lblDomains.AutoSize = true;
            this.lblDomains.Location = new System.Drawing.Point(9, 13);
            this.lblDomains.Name = "lblDomains";
            this.lblDomains.Size = new System.Drawing.Size(48, 13);
            this.lblDomains.TabIndex = 45;
            this.lblDomains.Text = "Domains";
            // 
            // dgGroupUsers
            // 
            this.dgGroupUsers.AllowUserToAddRows = false;
            this.dgGroupUsers.AllowUserToDeleteRows = false;
            this.dgGroupUsers.AllowUserToResizeColumns = false;
            this.dgGroupUsers.AllowUserToResizeRows = false;
            this.dgGroupUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGroupUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgGroupUsers.Location = new System.Drawing.Point(552, 29);
            this.dgGroupUsers.MultiSelect = false;
            this.dgGroupUsers.Name = "dgGroupUsers";
            this.dgGroupUsers.ReadOnly = true;
            this.dgGroupUsers.RowHeadersVisible = false;
            this.dgGroupUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGroupUsers.Size = new System.Drawing.Size(225, 160);
            this.dgGroupUsers.TabIndex = 62;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "LogonId";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FullName";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Full Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dgDomainUsers
            // 
            this.dgDomainUsers.AllowUserToAddRows = false;
            this.dgDomainUsers.AllowUserToDeleteRows = false;
            this.dgDomainUsers.AllowUserToResizeColumns = false;
            this.dgDomainUsers.AllowUserToResizeRows = false;
            this.dgDomainUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDomainUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogonId,
            this.FullName});
            this.dgDomainUsers.Location = new System.Drawing.Point(_HorMargin, 257);
            this.dgDomainUsers.MultiSelect = false;
            this.dgDomainUsers.Name = "dgDomainUsers";
            this.dgDomainUsers.ReadOnly = true;
            this.dgDomainUsers.RowHeadersVisible = false;
            this.dgDomainUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDomainUsers.Size = new System.Drawing.Size(225, 160);
            this.dgDomainUsers.TabIndex = 61;
            // 
            // LogonId
            // 
            this.LogonId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LogonId.DataPropertyName = "LogonId";
            this.LogonId.FillWeight = 50F;
            this.LogonId.HeaderText = "Id";
            this.LogonId.Name = "LogonId";
            this.LogonId.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FullName";
            this.FullName.FillWeight = 50F;
            this.FullName.HeaderText = "Full Name";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            // 
            // mnuSearch
            // 
            this.mnuSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSearchGID,
            this.mnuSearchUIG,
            this.mnuSearchUID});
            this.mnuSearch.Name = "mnuSearch";
            this.mnuSearch.Size = new System.Drawing.Size(52, 20);
            this.mnuSearch.Text = "Search";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(48, 20);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.Size = new System.Drawing.Size(39, 20);
            this.mnuQuit.Text = "Quit";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // mnuSearchGID
            // 
            this.mnuSearchGID.Name = "mnuSearchGID";
            this.mnuSearchGID.Size = new System.Drawing.Size(183, 22);
            this.mnuSearchGID.Text = "Groups in Domain ...";
            this.mnuSearchGID.Click += new System.EventHandler(this.mnuSearchGID_Click);
            // 
            // mnuSearchUIG
            // 
            this.mnuSearchUIG.Name = "mnuSearchUIG";
            this.mnuSearchUIG.Size = new System.Drawing.Size(183, 22);
            this.mnuSearchUIG.Text = "Users in Group ...";
            this.mnuSearchUIG.Click += new System.EventHandler(this.mnuSearchUIG_Click);
            // 
            // mnuSearchUID
            // 
            this.mnuSearchUID.Name = "mnuSearchUID";
            this.mnuSearchUID.Size = new System.Drawing.Size(183, 22);
            this.mnuSearchUID.Text = "Users in Domain ...";
            this.mnuSearchUID.Click += new System.EventHandler(this.mnuSearchUID_Click);
            // 
            // frmADSIHunter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.pnlContainer);
            this.MainMenuStrip = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "frmADSIHunter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADSI Hunter .Net";
            this.Load += new System.EventHandler(this.frmADSIHunter_Load);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightTop2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomainUsers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
