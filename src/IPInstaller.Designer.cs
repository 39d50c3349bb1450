namespace IPInstaller_V2
{
    partial class IPInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPInstaller));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Brocastbutton = new System.Windows.Forms.Button();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.搜尋ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.autoApplyIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.callBarCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultIPTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callH264TestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.burnInTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchDeviceSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openWebpageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japanese日本語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文簡體ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Brocastbutton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.menuStrip1);
            // 
            // Brocastbutton
            // 
            resources.ApplyResources(this.Brocastbutton, "Brocastbutton");
            this.Brocastbutton.Name = "Brocastbutton";
            this.Brocastbutton.UseVisualStyleBackColor = true;
            this.Brocastbutton.Click += new System.EventHandler(this.Brocastbutton_Click_1);
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowDrop = true;
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AllowUserToOrderColumns = true;
            this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.DataGridView1, "DataGridView1");
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.RowTemplate.Height = 24;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView1.StandardTab = true;
            this.DataGridView1.VirtualMode = true;
            this.DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            this.DataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView1_RowPostPaint);
            this.DataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGridView1_MouseUp);
            this.DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            resources.ApplyResources(this.searchToolStripMenuItem, "searchToolStripMenuItem");
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            resources.ApplyResources(this.StatusLabel, "StatusLabel");
            // 
            // 搜尋ToolStripMenuItem
            // 
            this.搜尋ToolStripMenuItem.Name = "搜尋ToolStripMenuItem";
            resources.ApplyResources(this.搜尋ToolStripMenuItem, "搜尋ToolStripMenuItem");
            this.搜尋ToolStripMenuItem.Click += new System.EventHandler(this.搜尋ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.autoApplyIPToolStripMenuItem,
            this.toolStripSeparator2,
            this.callBarCodeToolStripMenuItem,
            this.defaultIPTestingToolStripMenuItem,
            this.callH264TestingToolStripMenuItem,
            this.burnInTestingToolStripMenuItem,
            this.batchDeviceSettingToolStripMenuItem,
            this.singleSettingToolStripMenuItem,
            this.openWebpageToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // autoApplyIPToolStripMenuItem
            // 
            this.autoApplyIPToolStripMenuItem.Name = "autoApplyIPToolStripMenuItem";
            resources.ApplyResources(this.autoApplyIPToolStripMenuItem, "autoApplyIPToolStripMenuItem");
            this.autoApplyIPToolStripMenuItem.Click += new System.EventHandler(this.autoApplyIPToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // callBarCodeToolStripMenuItem
            // 
            this.callBarCodeToolStripMenuItem.Name = "callBarCodeToolStripMenuItem";
            resources.ApplyResources(this.callBarCodeToolStripMenuItem, "callBarCodeToolStripMenuItem");
            this.callBarCodeToolStripMenuItem.Click += new System.EventHandler(this.callBarCodeToolStripMenuItem_Click);
            // 
            // defaultIPTestingToolStripMenuItem
            // 
            this.defaultIPTestingToolStripMenuItem.Name = "defaultIPTestingToolStripMenuItem";
            resources.ApplyResources(this.defaultIPTestingToolStripMenuItem, "defaultIPTestingToolStripMenuItem");
            this.defaultIPTestingToolStripMenuItem.Click += new System.EventHandler(this.defaultIPTestingToolStripMenuItem_Click);
            // 
            // callH264TestingToolStripMenuItem
            // 
            this.callH264TestingToolStripMenuItem.Name = "callH264TestingToolStripMenuItem";
            resources.ApplyResources(this.callH264TestingToolStripMenuItem, "callH264TestingToolStripMenuItem");
            this.callH264TestingToolStripMenuItem.Click += new System.EventHandler(this.callH264TestingToolStripMenuItem_Click);
            // 
            // batchDeviceSettingToolStripMenuItem
            // 
            this.batchDeviceSettingToolStripMenuItem.Name = "batchDeviceSettingToolStripMenuItem";
            resources.ApplyResources(this.batchDeviceSettingToolStripMenuItem, "batchDeviceSettingToolStripMenuItem");
            this.batchDeviceSettingToolStripMenuItem.Click += new System.EventHandler(this.batchDeviceSettingToolStripMenuItem_Click);
            // 
            // singleSettingToolStripMenuItem
            // 
            this.singleSettingToolStripMenuItem.Name = "singleSettingToolStripMenuItem";
            resources.ApplyResources(this.singleSettingToolStripMenuItem, "singleSettingToolStripMenuItem");
            this.singleSettingToolStripMenuItem.Click += new System.EventHandler(this.singleSettingToolStripMenuItem_Click);
            // 
            // openWebpageToolStripMenuItem
            // 
            this.openWebpageToolStripMenuItem.Name = "openWebpageToolStripMenuItem";
            resources.ApplyResources(this.openWebpageToolStripMenuItem, "openWebpageToolStripMenuItem");
            this.openWebpageToolStripMenuItem.Click += new System.EventHandler(this.openWebpageToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem,
            this.englishUSToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.japanese日本語ToolStripMenuItem,
            this.中文簡體ToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // 中文ToolStripMenuItem
            // 
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            resources.ApplyResources(this.中文ToolStripMenuItem, "中文ToolStripMenuItem");
            this.中文ToolStripMenuItem.Click += new System.EventHandler(this.中文ToolStripMenuItem_Click);
            // 
            // englishUSToolStripMenuItem
            // 
            this.englishUSToolStripMenuItem.Name = "englishUSToolStripMenuItem";
            resources.ApplyResources(this.englishUSToolStripMenuItem, "englishUSToolStripMenuItem");
            this.englishUSToolStripMenuItem.Click += new System.EventHandler(this.englishUSToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            resources.ApplyResources(this.spanishToolStripMenuItem, "spanishToolStripMenuItem");
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // japanese日本語ToolStripMenuItem
            // 
            this.japanese日本語ToolStripMenuItem.Name = "japanese日本語ToolStripMenuItem";
            resources.ApplyResources(this.japanese日本語ToolStripMenuItem, "japanese日本語ToolStripMenuItem");
            this.japanese日本語ToolStripMenuItem.Click += new System.EventHandler(this.japanese日本語ToolStripMenuItem_Click);
            // 
            // 中文簡體ToolStripMenuItem
            // 
            this.中文簡體ToolStripMenuItem.Name = "中文簡體ToolStripMenuItem";
            resources.ApplyResources(this.中文簡體ToolStripMenuItem, "中文簡體ToolStripMenuItem");
            this.中文簡體ToolStripMenuItem.Click += new System.EventHandler(this.中文簡體ToolStripMenuItem_Click);
            // 
            // IPInstaller
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusStrip1);
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "IPInstaller";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IPInstallerV2_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Brocastbutton;
        private System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem batchDeviceSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openWebpageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callH264TestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 搜尋ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishUSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoApplyIPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callBarCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japanese日本語ToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem defaultIPTestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem burnInTestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文簡體ToolStripMenuItem;
    }
}
