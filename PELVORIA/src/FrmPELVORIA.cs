/*
 * Main MDI window: on load it sets the resource and database paths, applies localized menu text
 * and fills the side tree with two branches. The first branch comes from scanning folders under
 * the startup directory for loadable modules, and the second is a user-edited tools branch kept as
 * XML in the user's Documents folder. Each node's image index decides how it behaves: 0 is a
 * module group, 1 is a module, 2 is a user folder, and 3 or more is an external file with its own
 * extracted icon. The context menu is re-enabled on every selection from that index, and copy or
 * cut keeps a detached clone in tnPaste until a paste. The XML is written back on closing, when
 * the tree is hidden and when a module opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PELVORIA.BLL;
using PELVORIA.CSharp;

namespace PELVORIA
{
    public partial class FrmPELVORIA : Form
    {
        #region 自定义

        /// <summary>
        /// 粘贴节点
        /// </summary>
        private TreeNode tnPaste = null;

        #endregion
        
        public FrmPELVORIA()
        {
            InitializeComponent();

            // User painting, painting only in WM_PAINT and double buffering together cut flicker
            // when the form redraws.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// The three manager objects are constructed only for their side effects, since no instance
        /// is stored; they run before ControlTextChange reads the localized strings.
        /// </summary>
        private void FrmPELVORIA_Load(object sender, EventArgs e)
        {
            new BasicSettingManager();
            BasicSetting.ResPath = Application.StartupPath + "\\resources";
            // The Documents subfolder must exist before WriteXml saves there on hide, on module
            // open or on close; ReadXml just returns when the file itself is missing.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\PELVORIA Games Editor"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor");
            }
            // DbPath is derived from ResPath, so ResPath has to be assigned first.
            BasicSetting.DbPath = BasicSetting.ResPath + "\\PELVORIA Games Editor.mdb";

            new LanguageManager();
            new ControlTextManager();

            this.ControlTextChange();

            // Builds the tree only after the Documents folder exists, because the tools branch is
            // read from an XML file inside it.
            this.AddTreeNode(this.tvwSystem);
        }

        /// <summary>
        /// Saves the user tools branch so the next AddTreeNode can restore folders, files and their
        /// display names.
        /// </summary>
        private void FrmPELVORIA_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\PELVORIA Games Editor\\Outside ToolsBox.xml");
        }

        /// <summary>
        /// Once the timer runs, the first tick after the form's handle exists ends the whole
        /// application; the designer sets the interval to 500 ms.
        /// </summary>
        private void tmrSystem_Tick(object sender, EventArgs e)
        {
            if (this.Created)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// tsmSubTraining uses CheckOnClick, so Checked is already toggled when Click fires.
        /// Showing the tree rebuilds it from disk and XML, and hiding saves the XML first so that
        /// the later rebuild reads the latest edits.
        /// </summary>
        private void tsmSubTraining_Click(object sender, EventArgs e)
        {
            this.tvwSystem.Visible = this.tsmSubTraining.Checked;
            if (this.tvwSystem.Visible)
            {
                this.AddTreeNode(this.tvwSystem);
            }
            else
            { 
               WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml");
            }
        }

        /// <summary>
        /// LayoutMdi arranges the open MDI child windows; the three handlers below differ only in
        /// the layout they pass.
        /// </summary>
        private void tsmCascade_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void tsmTileVertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void tsmTileHorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tsmArrangeIcons_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void tsmCloseAll_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not change
            // the sequence being iterated.
            foreach (Form frm in base.MdiChildren)
            {
                frm.Close();
            }
        }

        private void tsmLanguage_Click(object sender, EventArgs e)
        {
            // The dialog receives this form; using disposes the modal dialog once ShowDialog
            // returns.
            using (FrmLanguage frm = new FrmLanguage(this))
            {
                frm.ShowDialog();
            }
        }

        private void tsmUpdateHistory_Click(object sender, EventArgs e)
        {
            // Process.Start with a document path opens it with the shell's associated program; no
            // exception is caught here, unlike the handler below.
            System.Diagnostics.Process.Start(Application.StartupPath+"\\resources\\history.txt");
        }

        private void tsmLatestVertion_Click(object sender, EventArgs e)
        {
            // Opens the page with the default browser through the shell; on any failure it retries
            // with iexplore.exe, and if that fails too it shows the error text.
            try
            {
                System.Diagnostics.Process.Start("http://updates.example/latest.html");
            }
            catch (Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("iexplore.exe", "http://updates.example/latest.html");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "PELVORIA Games Editor",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
        }

        private void tsmMainReadme_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath+"\\resources\\readme.txt");
        }

        #region TreeView

        private void tvwSystem_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tn = this.tvwSystem.SelectedNode;
            // Image index 0 is a scanned module group, so nothing is allowed and the label is
            // locked.
            switch (tn.ImageIndex)
            {
                case 0://目录
                    this.tsmOpenFile.Enabled= false;
                    this.tsmAddFile.Enabled = false;
                    this.tsmNewDirectory.Enabled = false;
                    this.tsmNewName.Enabled = false;
                    this.tsmCopy.Enabled = false;
                    this.tsmCut.Enabled = false;
                    this.tsmPaste.Enabled = false;
                    this.tsmDel.Enabled = false;
                    this.tvwSystem.LabelEdit = false;
                    break;
                // A module node can only be opened; renaming is off because tsmOpenFile builds the
                // form type name from the node.
                case 1://子系统
                    this.tsmOpenFile.Enabled = true;
                    this.tsmAddFile.Enabled = false;
                    this.tsmNewDirectory.Enabled = false;
                    this.tsmNewName.Enabled = false;
                    this.tsmCopy.Enabled = false;
                    this.tsmCut.Enabled = false;
                    this.tsmPaste.Enabled = false;
                    this.tsmDel.Enabled = false;
                    this.tvwSystem.LabelEdit = false;
                    break;
                case 2://文件夹
                    // The tools-branch root can receive files, folders and pastes, but it is never
                    // renamed, copied, cut or deleted, since ReadXml and WriteXml find it by that
                    // exact text.
                    if (tn.Text == Mode.StaticMode.FrmPELVORIA.OutsideToolsBox)
                    {
                        this.tsmOpenFile.Enabled = false;
                        this.tsmAddFile.Enabled = true;
                        this.tsmNewDirectory.Enabled = true;
                        this.tsmNewName.Enabled = false;
                        this.tsmCopy.Enabled = false;
                        this.tsmCut.Enabled = false;
                        // Paste is enabled only while a copied or cut node is held; the state is
                        // recalculated only on the next selection.
                        this.tsmPaste.Enabled = this.tnPaste != null;
                        this.tsmDel.Enabled = false;
                        this.tvwSystem.LabelEdit = false;
                    }
                    else
                    {
                        this.tsmOpenFile.Enabled = false;
                        this.tsmAddFile.Enabled = true;
                        this.tsmNewDirectory.Enabled = true;
                        this.tsmNewName.Enabled = true;
                        this.tsmCopy.Enabled = true;
                        this.tsmCut.Enabled = true;
                        this.tsmPaste.Enabled = this.tnPaste != null;
                        this.tsmDel.Enabled = true;
                        this.tvwSystem.LabelEdit = true;
                    }
                    break;
                // Any index of 3 or more is an external file: it can be opened, renamed, copied,
                // cut or deleted, but nothing can be added or pasted under it.
                default://文件
                    this.tsmOpenFile.Enabled = true;
                    this.tsmAddFile.Enabled = false;
                    this.tsmNewDirectory.Enabled = false;
                    this.tsmNewName.Enabled = true;
                    this.tsmCopy.Enabled = true;
                    this.tsmCut.Enabled = true;
                    this.tsmPaste.Enabled = false;
                    this.tsmDel.Enabled = true;
                    this.tvwSystem.LabelEdit = true;
                    break;
            }
        }

        private void tvwSystem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Forwards to the open handler, whose guard makes double-clicking a folder do nothing.
            this.tsmOpenFile_Click(null, null);
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="tvw">树视图</param>
        public void AddTreeNode(TreeView tvw)
        {
            // Clearing first stops repeated calls, such as re-showing the tree from the menu, from
            // duplicating nodes; module groups come first and the tools branch last.
            tvw.Nodes.Clear();
            AddTreeNodeMyParent(tvw);
            AddTreeNodeOutsideToolsBox(tvw);
        }

        /// <summary>
        /// 添加自己的子系统父节点
        /// </summary>
        /// <param name="tvw">树视图</param>
        private void AddTreeNodeMyParent(TreeView tvw)
        {
            // Only immediate subfolders of the startup folder are scanned, and names containing
            // "res" or "nhl" in any case are skipped; for example, "resources" is excluded.
            string[] strMyParentPathes = Directory.GetDirectories(Application.StartupPath);
            foreach (string strMyPath in strMyParentPathes)
            {
                string strSystemName = Path.GetFileName(strMyPath);
                if (strSystemName.ToLower().Contains("res") || strSystemName.ToLower().Contains("nhl"))
                {
                    continue;
                }

                // Tag keeps the full folder path so AddTreeNodeMyChild can scan inside it.
                TreeNode tnMyParent = new TreeNode(strSystemName, 0, 0);
                tnMyParent.Name = tnMyParent.Text;
                tnMyParent.Tag = strMyPath;
                tvw.Nodes.Add(tnMyParent);

                AddTreeNodeMyChild(tnMyParent);
            }
        }

        /// <summary>
        /// 添加自己的子系统子节点
        /// </summary>
        /// <param name="tnParent">父节点</param>
        private void AddTreeNodeMyChild(TreeNode tnParent)
        {
            // A child folder is listed only if it holds a file named after the folder, with .dll
            // preferred over .exe; for example, folder Foo needs Foo\Foo.dll or else Foo\Foo.exe,
            // and otherwise it is skipped.
            string[] strMyChildPathes = Directory.GetDirectories(tnParent.Tag.ToString());
            foreach (string strMyPath in strMyChildPathes)
            {
                string strSystemName = Path.GetFileName(strMyPath);
                if (strSystemName.ToLower().Contains("res") || strSystemName.ToLower().Contains("nhl"))
                {
                    continue;
                }

                string strSystemTag;
                if (File.Exists(strMyPath + "\\" + strSystemName + ".dll"))
                {
                    strSystemTag = strMyPath + "\\" + strSystemName + ".dll";
                }
                else if (File.Exists(strMyPath + "\\" + strSystemName + ".exe"))
                {
                    strSystemTag = strMyPath + "\\" + strSystemName + ".exe";
                }
                else
                {
                    continue;
                }

                // Name keeps the folder name because tsmOpenFile derives the form type from it,
                // while Text becomes the assembly description when one exists.
                TreeNode tnMyChild = new TreeNode(strSystemName, 1, 1);
                tnMyChild.Name = tnMyChild.Text;
                tnMyChild.Tag = strSystemTag;
                // The assembly is loaded into the process just to read its description attribute;
                // if the attribute is absent, the ?. and ?? fall back to the folder name.
                Assembly assModule = Assembly.LoadFile(tnMyChild.Tag.ToString());
                tnMyChild.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assModule, typeof(AssemblyDescriptionAttribute)))?.Description ?? tnMyChild.Text;
                tnParent.Nodes.Add(tnMyChild);
            }
        }

        /// <summary>
        /// 添加外部添加工具盒节点
        /// </summary>
        /// <param name="tvw">树视图</param>
        private void AddTreeNodeOutsideToolsBox(TreeView tvw)
        {
            // Name equals Text so the node can be found by key through Nodes[...]; it is added
            // before ReadXml because ReadXml looks it up.
            TreeNode tnOutsideToolsBoxParent = new TreeNode(Mode.StaticMode.FrmPELVORIA.OutsideToolsBox, 2, 2);
            tnOutsideToolsBoxParent.Name = tnOutsideToolsBoxParent.Text;
            tvw.Nodes.Add(tnOutsideToolsBoxParent);

            this.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\PELVORIA Games Editor\\Outside ToolsBox.xml");
        }

        #region Xml

        /// <summary>
        /// 将XML读到TreeView，并清除TreeView里除默认图标外的所有Image
        /// </summary>
        /// <param name="path">文件路径</param>
        private void ReadXml(string path)
        {
            if (!File.Exists(path))
            {
                // With no saved file, the tools branch stays as an empty root.
                return;
            }

            XmlDocument xml = new XmlDocument();
            xml.Load(path);

            // Drops the per-file icons from an earlier load and keeps the three built-in images at
            // 0–2; for example, with 7 images it removes indices 6, 5, 4 and 3, so new file icons
            // start again at 3.
            for (int i = this.iltSystem.Images.Count - 1; i >= 3; i--)
            {
                this.iltSystem.Images.RemoveAt(i);
            }

            this.ChangeXmlNodeToTreeNode(xml.DocumentElement,this.tvwSystem.Nodes[Mode.StaticMode.FrmPELVORIA.OutsideToolsBox]);
        }

        /// <summary>
        /// 将xml节点添加到tn节点下
        /// </summary>
        /// <param name="elements">ParentNode</param>
        /// <param name="tn">ParentTreeNod</param>
        private void ChangeXmlNodeToTreeNode(XmlElement elements, TreeNode tn)
        {
            // Element names are compared without regard to case, and any other node type is
            // ignored; directory recursion goes through the XmlNodeList overload.
            foreach (XmlNode xn in elements)
            {
                if (xn.Name.ToLower() == "directory")
                {
                    TreeNode tnDirectory = new TreeNode(xn.Attributes["name"].Value, 2, 2);
                    tn.Nodes.Add(tnDirectory);
                    ChangeXmlNodeToTreeNode(xn.ChildNodes,tnDirectory);
                }
                else if (xn.Name.ToLower() == "file")
                {
                    // A file entry whose path no longer exists is skipped, so it also drops out of
                    // the XML at the next WriteXml.
                    if (!File.Exists(xn.Attributes["tag"].Value))
                    {
                        continue;
                    }
                    // The image index is taken as the count before adding, which is the slot the
                    // icon gets on the next line; for example, a count of 3 gives index 3 and the
                    // icon lands at 3.
                    TreeNode tnFile = new TreeNode(xn.Attributes["name"].Value, this.iltSystem.Images.Count, this.iltSystem.Images.Count);
                    tnFile.Tag = xn.Attributes["tag"].Value;
                    this.iltSystem.Images.Add(Icon.ExtractAssociatedIcon(tnFile.Tag.ToString()));
                    tn.Nodes.Add(tnFile);
                }
            }
        }

        /// <summary>
        /// 将xml节点添加到tn节点下
        /// </summary>
        /// <param name="nodes">ParentNode Name</param>
        /// <param name="tn">ParentTreeNod</param>
        private void ChangeXmlNodeToTreeNode(XmlNodeList nodes, TreeNode tn)
        {
            // Same mapping as the element overload, used for each directory's children.
            foreach (XmlNode xn in nodes)
            {
                if (xn.Name.ToLower() == "directory")
                {
                    TreeNode tnDirectory = new TreeNode(xn.Attributes["name"].Value, 2, 2);
                    tn.Nodes.Add(tnDirectory);
                    ChangeXmlNodeToTreeNode(xn.ChildNodes, tnDirectory);
                }
                else if (xn.Name.ToLower() == "file")
                {
                    if (!File.Exists(xn.Attributes["tag"].Value))
                    {
                        continue;
                    }
                    TreeNode tnFile = new TreeNode(xn.Attributes["name"].Value, this.iltSystem.Images.Count, this.iltSystem.Images.Count);
                    tnFile.Tag = xn.Attributes["tag"].Value;
                    this.iltSystem.Images.Add(Icon.ExtractAssociatedIcon(tnFile.Tag.ToString()));
                    tn.Nodes.Add(tnFile);
                }
            }
        }

        /// <summary>
        /// 将TreeView写到XML
        /// </summary>
        /// <param name="path">文件路径</param>
        internal void WriteXml(string path)
        {
            // The whole file is rebuilt from the tree under an OutsideToolsBox root and overwrites
            // any previous content.
            XmlDocument xml = new XmlDocument();
            XmlElement xeChild = xml.CreateElement("OutsideToolsBox");
            xml.AppendChild(xeChild);
            ChangeTreeNodeToXmlNode(xml, xeChild, this.tvwSystem.Nodes[Mode.StaticMode.FrmPELVORIA.OutsideToolsBox]);
            xml.Save(path);
        }

        /// <summary>
        /// 将tn下的子节点添加到xn节点下
        /// </summary>
        /// <param name="xml">XmlDocument</param>
        /// <param name="node">XmlPrentNode</param>
        /// <param name="tnParent">ParentTreeNode</param>
        private void ChangeTreeNodeToXmlNode(XmlDocument xml, XmlElement node, TreeNode tnParent)
        {
            foreach (TreeNode tn in tnParent.Nodes)
            {
                // Image index 2 becomes a directory element and recurses; every other node is
                // written as a file, whose Tag must hold its path.
                if (tn.ImageIndex == 2)
                {
                    XmlElement xeChild = xml.CreateElement("directory");
                    xeChild.SetAttribute("name", tn.Text);
                    node.AppendChild(xeChild);
                    ChangeTreeNodeToXmlNode(xml, xeChild, tn);
                }
                else
                {
                    XmlElement xeChild = xml.CreateElement("file");
                    xeChild.SetAttribute("name", tn.Text);
                    xeChild.SetAttribute("tag", tn.Tag.ToString());
                    node.AppendChild(xeChild);
                }
            }
        }

        #endregion

        /// <summary>
        /// 获得根元素
        /// </summary>
        private TreeNode GetFirstNodeParent(TreeNode tn)
        {
            // Climbs to the top-level node; tsmOpenFile uses it to tell tools-branch files from
            // modules.
            if (tn.Parent != null)
            {
                return GetFirstNodeParent(tn.Parent);
            }
            return tn;
        }

        #endregion

        public void ResetControlText()
        {

        }

        private void tsmOpenFile_Click(object sender, EventArgs e)
        {
            // Folder nodes (0 and 2) have nothing to open.
            if (this.tvwSystem.SelectedNode.ImageIndex == 0 || this.tvwSystem.SelectedNode.ImageIndex == 2)
            {
                return;
            }
            string strFile = this.tvwSystem.SelectedNode.Tag.ToString();
            // Files under the tools branch are started as processes, with their own folder as the
            // working directory.
            if (this.GetFirstNodeParent(this.tvwSystem.SelectedNode).Text == Mode.StaticMode.FrmPELVORIA.OutsideToolsBox)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = strFile;
                p.StartInfo.WorkingDirectory = Path.GetDirectoryName(strFile);
                p.Start();
            }
            else
            {
                Assembly ass;
                Form frm;
                MethodInfo mi;

                // Creates the type "<Name>.Frm<Name>", ignoring case (for example, node Foo gives
                // Foo.FrmFoo), sets this window as its MDI parent before showing it, then calls
                // its parameterless Show through reflection.
                ass = Assembly.LoadFile(strFile);
                frm = ass.CreateInstance(this.tvwSystem.SelectedNode.Name + ".Frm" + this.tvwSystem.SelectedNode.Name, true) as Form;
                frm.MdiParent = this;
                mi = ass.GetType(this.tvwSystem.SelectedNode.Name + ".Frm" + this.tvwSystem.SelectedNode.Name).GetMethod("Show", Type.EmptyTypes);
                mi.Invoke(frm, null);

                // Hides the tree and unchecks the menu item together, saving the XML just as
                // hiding through the menu does.
                this.tsmSubTraining.Checked = false;
                this.tvwSystem.Visible = false;
                this.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml");
            }
        }

        private void tsmAddFile_Click(object sender, EventArgs e)
        {
            // Several files may be picked; each new node's image index is the image count before
            // its icon is added, keeping index and icon aligned.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "*.exe|*.exe|*.*|*.*";
                ofd.Multiselect = true;
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string[] strFileNames = ofd.FileNames;
                    foreach (string strFileName in strFileNames)
                    {
                        string strName = Path.GetFileName(strFileName);
                        TreeNode tn = new TreeNode(strName,iltSystem.Images.Count,iltSystem.Images.Count);
                        tn.Tag = strFileName;
                        iltSystem.Images.Add(Icon.ExtractAssociatedIcon (tn.Tag.ToString()));
                        // Files go under the selected node, which the menu only allows for user
                        // folders.
                        this.tvwSystem.SelectedNode.Nodes.Add(tn);
                    }
                    this.tvwSystem.SelectedNode.Expand();
                }
            }
        }

        private void tsmNewDirectory_Click(object sender, EventArgs e)
        {
            // The new folder gets the localized default name and image 2, so WriteXml stores it as
            // a directory.
            TreeNode tn = new TreeNode(Mode.StaticMode.FrmPELVORIA.NewDirectory, 2, 2);
            this.tvwSystem.SelectedNode.Nodes.Add(tn);
            this.tvwSystem.SelectedNode.Expand();
        }

        private void tsmNewName_Click(object sender, EventArgs e)
        {
            // BeginEdit only works while LabelEdit is true, which AfterSelect sets just for
            // renameable nodes.
            this.tvwSystem.SelectedNode.BeginEdit();
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            // Clone copies the node with its subtree, so the clipboard holds a detached copy that
            // later edits to the original don't affect.
            this.tnPaste = (TreeNode)this.tvwSystem.SelectedNode.Clone();
        }

        private void tsmCut_Click(object sender, EventArgs e)
        {
            // After the original is removed, the clone in tnPaste is the only copy of the node
            // until it is pasted.
            this.tnPaste = (TreeNode)this.tvwSystem.SelectedNode.Clone();
            this.tvwSystem.SelectedNode.Remove();
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            // Guards a second click, since the paste item stays enabled until the selection
            // changes.
            if (this.tnPaste == null)
            {
                return;
            }
            this.tvwSystem.SelectedNode.Nodes.Add(this.tnPaste);
            // Clearing the clipboard allows one paste per copy or cut, because the same node
            // instance can't be added twice.
            this.tnPaste = null;
        }

        private void tsmDel_Click(object sender, EventArgs e)
        {
            // Removes the node and its subtree; any icons stay in the image list until the next
            // ReadXml trims it.
            this.tvwSystem.SelectedNode.Remove();
        }

        #region 

        /// <summary>
        /// Only the main menu entries are relabelled here; context menu items and the tools-branch
        /// root keep their current text.
        /// </summary>
        public void ControlTextChange()
        {
            this.tsmMainTool.Text = Mode.StaticMode.FrmPELVORIA.TsmMainTool;
            this.tsmSubTraining.Text = Mode.StaticMode.FrmPELVORIA.TsmSubTraining;
            this.tsmWindow.Text = Mode.StaticMode.FrmPELVORIA.TsmWindow;
            this.tsmCascade.Text = Mode.StaticMode.FrmPELVORIA.TsmCascade;
            this.tsmTileVertical.Text = Mode.StaticMode.FrmPELVORIA.TsmTileVertical;
            this.tsmTileHorizontal.Text = Mode.StaticMode.FrmPELVORIA.TsmTileHorizontal;
            this.tsmArrangeIcons.Text = Mode.StaticMode.FrmPELVORIA.TsmArrangeIcons;
            this.tsmCloseAll.Text = Mode.StaticMode.FrmPELVORIA.TsmCloseAll;
            this.tsmMainSetting.Text = Mode.StaticMode.FrmPELVORIA.TsmMainSetting;
            this.tsmLanguage.Text = Mode.StaticMode.FrmPELVORIA.TsmLanguage;
            this.tsmMainHelp.Text = Mode.StaticMode.FrmPELVORIA.TsmMainHelp;
            this.tsmUpdateHistory.Text = Mode.StaticMode.FrmPELVORIA.TsmUpdateHistory;
            this.tsmLatestVertion.Text = Mode.StaticMode.FrmPELVORIA.TsmLatestVertion;
            this.tsmMainReadme.Text = Mode.StaticMode.FrmPELVORIA.TsmMainReadme;
        }

        #endregion
    }
}
