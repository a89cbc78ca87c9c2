namespace PELVORIA
{
    partial class FrmPELVORIA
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPELVORIA));
            this.mspSystem = new System.Windows.Forms.MenuStrip();
            this.tsmMainTool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSubTraining = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMainSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMainHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdateHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLatestVertion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMainReadme = new System.Windows.Forms.ToolStripMenuItem();
            this.tvwSystem = new System.Windows.Forms.TreeView();
            this.cmsSystem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNewDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNewName = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.iltSystem = new System.Windows.Forms.ImageList(this.components);
            this.tmrSystem = new System.Windows.Forms.Timer(this.components);
            this.mspSystem.SuspendLayout();
            this.cmsSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // mspSystem
            // 
            this.mspSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mspSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMainTool,
            this.tsmWindow,
            this.tsmMainSetting,
            this.tsmMainHelp});
            this.mspSystem.Location = new System.Drawing.Point(0, 0);
            this.mspSystem.MdiWindowListItem = this.tsmWindow;
            this.mspSystem.Name = "mspSystem";
            this.mspSystem.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            this.mspSystem.Size = new System.Drawing.Size(1076, 27);
            this.mspSystem.TabIndex = 1;
            this.mspSystem.Text = "MenuStrip";
            // 
            // tsmMainTool
            // 
            this.tsmMainTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSubTraining});
            this.tsmMainTool.Name = "tsmMainTool";
            this.tsmMainTool.Size = new System.Drawing.Size(68, 21);
            this.tsmMainTool.Text = "主工具栏";
            // 
            // tsmSubTraining
            // 
            this.tsmSubTraining.Checked = true;
            this.tsmSubTraining.CheckOnClick = true;
            this.tsmSubTraining.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmSubTraining.Name = "tsmSubTraining";
            this.tsmSubTraining.Size = new System.Drawing.Size(142, 22);
            this.tsmSubTraining.Text = "子修改器(&C)";
            this.tsmSubTraining.Click += new System.EventHandler(this.tsmSubTraining_Click);
            // 
            // tsmWindow
            // 
            this.tsmWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCascade,
            this.tsmTileVertical,
            this.tsmTileHorizontal,
            this.tsmArrangeIcons,
            this.tsmCloseAll});
            this.tsmWindow.Name = "tsmWindow";
            this.tsmWindow.Size = new System.Drawing.Size(44, 21);
            this.tsmWindow.Text = "窗口";
            // 
            // tsmCascade
            // 
            this.tsmCascade.Name = "tsmCascade";
            this.tsmCascade.Size = new System.Drawing.Size(144, 22);
            this.tsmCascade.Text = "层叠(&C)";
            this.tsmCascade.Click += new System.EventHandler(this.tsmCascade_Click);
            // 
            // tsmTileVertical
            // 
            this.tsmTileVertical.Name = "tsmTileVertical";
            this.tsmTileVertical.Size = new System.Drawing.Size(144, 22);
            this.tsmTileVertical.Text = "垂直平铺(&V)";
            this.tsmTileVertical.Click += new System.EventHandler(this.tsmTileVertical_Click);
            // 
            // tsmTileHorizontal
            // 
            this.tsmTileHorizontal.Name = "tsmTileHorizontal";
            this.tsmTileHorizontal.Size = new System.Drawing.Size(144, 22);
            this.tsmTileHorizontal.Text = "水平平铺(&H)";
            this.tsmTileHorizontal.Click += new System.EventHandler(this.tsmTileHorizontal_Click);
            // 
            // tsmArrangeIcons
            // 
            this.tsmArrangeIcons.Name = "tsmArrangeIcons";
            this.tsmArrangeIcons.Size = new System.Drawing.Size(144, 22);
            this.tsmArrangeIcons.Text = "排列图标(&A)";
            this.tsmArrangeIcons.Click += new System.EventHandler(this.tsmArrangeIcons_Click);
            // 
            // tsmCloseAll
            // 
            this.tsmCloseAll.Name = "tsmCloseAll";
            this.tsmCloseAll.Size = new System.Drawing.Size(144, 22);
            this.tsmCloseAll.Text = "全部关闭(&L)";
            this.tsmCloseAll.Click += new System.EventHandler(this.tsmCloseAll_Click);
            // 
            // tsmMainSetting
            // 
            this.tsmMainSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLanguage});
            this.tsmMainSetting.Name = "tsmMainSetting";
            this.tsmMainSetting.Size = new System.Drawing.Size(56, 21);
            this.tsmMainSetting.Text = "主设置";
            // 
            // tsmLanguage
            // 
            this.tsmLanguage.Name = "tsmLanguage";
            this.tsmLanguage.Size = new System.Drawing.Size(152, 22);
            this.tsmLanguage.Text = "语言";
            this.tsmLanguage.Click += new System.EventHandler(this.tsmLanguage_Click);
            // 
            // tsmMainHelp
            // 
            this.tsmMainHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUpdateHistory,
            this.tsmLatestVertion,
            this.tsmMainReadme});
            this.tsmMainHelp.Name = "tsmMainHelp";
            this.tsmMainHelp.Size = new System.Drawing.Size(56, 21);
            this.tsmMainHelp.Text = "主帮助";
            // 
            // tsmUpdateHistory
            // 
            this.tsmUpdateHistory.Name = "tsmUpdateHistory";
            this.tsmUpdateHistory.Size = new System.Drawing.Size(124, 22);
            this.tsmUpdateHistory.Text = "更新历史";
            this.tsmUpdateHistory.Click += new System.EventHandler(this.tsmUpdateHistory_Click);
            // 
            // tsmLatestVertion
            // 
            this.tsmLatestVertion.Name = "tsmLatestVertion";
            this.tsmLatestVertion.Size = new System.Drawing.Size(124, 22);
            this.tsmLatestVertion.Text = "最新版本";
            this.tsmLatestVertion.Click += new System.EventHandler(this.tsmLatestVertion_Click);
            // 
            // tsmMainReadme
            // 
            this.tsmMainReadme.Name = "tsmMainReadme";
            this.tsmMainReadme.Size = new System.Drawing.Size(124, 22);
            this.tsmMainReadme.Text = "使用说明";
            this.tsmMainReadme.Click += new System.EventHandler(this.tsmMainReadme_Click);
            // 
            // tvwSystem
            // 
            this.tvwSystem.AllowDrop = true;
            this.tvwSystem.ContextMenuStrip = this.cmsSystem;
            this.tvwSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvwSystem.FullRowSelect = true;
            this.tvwSystem.ImageIndex = 0;
            this.tvwSystem.ImageList = this.iltSystem;
            this.tvwSystem.LabelEdit = true;
            this.tvwSystem.Location = new System.Drawing.Point(0, 27);
            this.tvwSystem.Margin = new System.Windows.Forms.Padding(4);
            this.tvwSystem.Name = "tvwSystem";
            this.tvwSystem.SelectedImageIndex = 0;
            this.tvwSystem.Size = new System.Drawing.Size(504, 571);
            this.tvwSystem.TabIndex = 14;
            this.tvwSystem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvwSystem_MouseDoubleClick);
            this.tvwSystem.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwSystem_AfterSelect);
            // 
            // cmsSystem
            // 
            this.cmsSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOpenFile,
            this.tsmAddFile,
            this.tsmNewDirectory,
            this.tsmNewName,
            this.toolStripSeparator1,
            this.tsmCopy,
            this.tsmCut,
            this.tsmPaste,
            this.tsmDel});
            this.cmsSystem.Name = "cmsTvw1";
            this.cmsSystem.Size = new System.Drawing.Size(137, 186);
            // 
            // tsmOpenFile
            // 
            this.tsmOpenFile.Name = "tsmOpenFile";
            this.tsmOpenFile.Size = new System.Drawing.Size(136, 22);
            this.tsmOpenFile.Text = "打开文件";
            this.tsmOpenFile.Click += new System.EventHandler(this.tsmOpenFile_Click);
            // 
            // tsmAddFile
            // 
            this.tsmAddFile.Name = "tsmAddFile";
            this.tsmAddFile.Size = new System.Drawing.Size(136, 22);
            this.tsmAddFile.Text = "添加文件";
            this.tsmAddFile.Click += new System.EventHandler(this.tsmAddFile_Click);
            // 
            // tsmNewDirectory
            // 
            this.tsmNewDirectory.Name = "tsmNewDirectory";
            this.tsmNewDirectory.Size = new System.Drawing.Size(136, 22);
            this.tsmNewDirectory.Text = "新建文件夹";
            this.tsmNewDirectory.Click += new System.EventHandler(this.tsmNewDirectory_Click);
            // 
            // tsmNewName
            // 
            this.tsmNewName.Name = "tsmNewName";
            this.tsmNewName.Size = new System.Drawing.Size(136, 22);
            this.tsmNewName.Text = "编辑名称";
            this.tsmNewName.Click += new System.EventHandler(this.tsmNewName_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // tsmCopy
            // 
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(136, 22);
            this.tsmCopy.Text = "复制";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmCut
            // 
            this.tsmCut.Name = "tsmCut";
            this.tsmCut.Size = new System.Drawing.Size(136, 22);
            this.tsmCut.Text = "剪切";
            this.tsmCut.Click += new System.EventHandler(this.tsmCut_Click);
            // 
            // tsmPaste
            // 
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Size = new System.Drawing.Size(136, 22);
            this.tsmPaste.Text = "粘贴";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // tsmDel
            // 
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(136, 22);
            this.tsmDel.Text = "删除";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // iltSystem
            // 
            this.iltSystem.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltSystem.ImageStream")));
            this.iltSystem.TransparentColor = System.Drawing.Color.Transparent;
            this.iltSystem.Images.SetKeyName(0, "Yellow-Green Folder.ico");
            this.iltSystem.Images.SetKeyName(1, "Document.ico");
            this.iltSystem.Images.SetKeyName(2, "Red-Orange Folder.ico");
            // 
            // tmrSystem
            // 
            this.tmrSystem.Interval = 500;
            this.tmrSystem.Tick += new System.EventHandler(this.tmrSystem_Tick);
            // 
            // FrmPELVORIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 598);
            this.Controls.Add(this.tvwSystem);
            this.Controls.Add(this.mspSystem);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmPELVORIA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PELVORIA Games Editor V2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmPELVORIA_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPELVORIA_FormClosing);
            this.mspSystem.ResumeLayout(false);
            this.mspSystem.PerformLayout();
            this.cmsSystem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mspSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmMainTool;
        private System.Windows.Forms.ToolStripMenuItem tsmSubTraining;
        private System.Windows.Forms.ToolStripMenuItem tsmWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmCascade;
        private System.Windows.Forms.ToolStripMenuItem tsmTileVertical;
        private System.Windows.Forms.ToolStripMenuItem tsmTileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem tsmCloseAll;
        private System.Windows.Forms.ToolStripMenuItem tsmArrangeIcons;
        private System.Windows.Forms.ToolStripMenuItem tsmMainSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmMainHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmUpdateHistory;
        private System.Windows.Forms.ToolStripMenuItem tsmLatestVertion;
        private System.Windows.Forms.ToolStripMenuItem tsmMainReadme;
        private System.Windows.Forms.ImageList iltSystem;
        private System.Windows.Forms.ContextMenuStrip cmsSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmAddFile;
        private System.Windows.Forms.ToolStripMenuItem tsmNewDirectory;
        private System.Windows.Forms.ToolStripMenuItem tsmNewName;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.Timer tmrSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.TreeView tvwSystem;
    }
}
