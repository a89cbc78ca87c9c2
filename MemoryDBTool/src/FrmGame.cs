/*
 * Lets the user edit the title, process name and remark of every selected grid row at once,
 * starting from the current row's values. The constructor translates the labels, loads process
 * names into the drop-down and copies the current row into the three fields. The TextChanged
 * handlers mark each field the user edits by setting its Tag. On confirm, only marked fields are
 * written to columns 1, 2 and 3 of the selected rows, so untouched fields keep their old values.
 */
namespace MemoryDBTool
{
    using PELVORIA.VB;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 编辑游戏窗体
    /// </summary>
    public class FrmGame : PELVORIA.CSharp.WinForm.FrmBlank
    {
        private Label lblTitle;
        private TextBox txtTitle;
        private Label lblProcessName;
        private ComboBox cboProcessName;
        private Label lblMark;
        private TextBox txtMark;

        /// <summary>
        /// 要编辑的数据网格
        /// </summary>
        private DataGridView dgv;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base call releases the rest,
            // including the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.txtTitle = new TextBox();
            this.lblProcessName = new Label();
            this.cboProcessName = new ComboBox();
            this.lblMark = new Label();
            this.txtMark = new TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(390, 329);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(284, 329);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new Point(30, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(29, 12);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.Location = new Point(32, 39);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(438, 21);
            this.txtTitle.TabIndex = 7;
            this.txtTitle.TextChanged += new EventHandler(this.txtTitle_TextChanged);
            // 
            // lblProcessName
            // 
            this.lblProcessName.AutoSize = true;
            this.lblProcessName.Location = new Point(30, 75);
            this.lblProcessName.Name = "lblProcessName";
            this.lblProcessName.Size = new Size(41, 12);
            this.lblProcessName.TabIndex = 6;
            this.lblProcessName.Text = "进程名";
            // 
            // cboProcessName
            // 
            this.cboProcessName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboProcessName.FormattingEnabled = true;
            this.cboProcessName.Location = new Point(32, 90);
            this.cboProcessName.MaxDropDownItems = 40;
            this.cboProcessName.Name = "cboProcessName";
            this.cboProcessName.Size = new Size(438, 20);
            this.cboProcessName.TabIndex = 8;
            this.cboProcessName.TextChanged += new EventHandler(this.cboProcessName_TextChanged);
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Location = new Point(30, 128);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new Size(29, 12);
            this.lblMark.TabIndex = 6;
            this.lblMark.Text = "备注";
            // 
            // txtMark
            // 
            this.txtMark.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMark.Location = new Point(32, 143);
            this.txtMark.Multiline = true;
            this.txtMark.Name = "txtMark";
            this.txtMark.ScrollBars = ScrollBars.Vertical;
            this.txtMark.Size = new Size(438, 160);
            this.txtMark.TabIndex = 7;
            this.txtMark.TextChanged += new EventHandler(this.txtMark_TextChanged);
            // 
            // FrmGame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(498, 369);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblMark);
            this.Controls.Add(this.txtMark);
            this.Controls.Add(this.cboProcessName);
            this.Controls.Add(this.lblProcessName);
            this.Name = "FrmGame";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmGame";
            this.Controls.SetChildIndex(this.lblProcessName, 0);
            this.Controls.SetChildIndex(this.cboProcessName, 0);
            this.Controls.SetChildIndex(this.txtMark, 0);
            this.Controls.SetChildIndex(this.lblMark, 0);
            this.Controls.SetChildIndex(this.txtTitle, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 创建FrmGame实例
        /// </summary>
        public FrmGame()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 创建FrmGame实例
        /// </summary>
        /// 
        /// <param name="dgvEdit">要编辑的数据网格</param>
        public FrmGame(DataGridView dgvEdit)
        {
            // The grid must be stored first because the lines below read its current row.
            // InitializeComponent must run before ChangeControlText because it creates the labels
            // that get translated.
            this.dgv = dgvEdit;
            this.InitializeComponent();
            this.ChangeControlText();

            MemoryReadAndWrite m = new MemoryReadAndWrite();

            // Every entry in ProcessNames after GetAllProcess becomes a choice; the combo box
            // keeps its default editable style, so a name not in the list can still be typed.
            m.GetAllProcess();
            for (int i = 0; i < m.ProcessNames.Count; i++)
            {
                this.cboProcessName.Items.Add(m.ProcessNames[i]);
            }

            // Filling the fields here fires TextChanged, but Created is still false during
            // construction, so no Tag is set. The title is read by index 1, while process and
            // remark are read by column name; the confirm handler writes them to indexes 2 and 3,
            // so those columns must sit at those positions.
            this.txtTitle.Text = dgv.CurrentRow.Cells[1].Value.ToString();
            this.cboProcessName.Text = dgv.CurrentRow.Cells["ProcessName"].Value.ToString();
            this.txtMark.Text = dgv.CurrentRow.Cells["Mark"].Value.ToString();
        }

        /// <summary>
        /// 确定按钮的单击事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Tag works as a changed flag. Example: with three rows selected and only the remark
            // edited, all three rows get the new remark in column 3 and keep their own titles and
            // process names.
            if (this.txtTitle.Tag != null)
            {
                foreach (DataGridViewRow dr in dgv.SelectedRows)
                {
                    dr.Cells[1].Value = this.txtTitle.Text;
                }
            }

            if (this.cboProcessName.Tag != null)
            {
                foreach (DataGridViewRow dr in dgv.SelectedRows)
                {
                    dr.Cells[2].Value = this.cboProcessName.Text;
                }
            }

            if (this.txtMark.Tag != null)
            {
                foreach (DataGridViewRow dr in dgv.SelectedRows)
                {
                    dr.Cells[3].Value = this.txtMark.Text;
                }
            }

            this.Close();
        }

        #region 界面控制

        /// <summary>
        /// 修改界面语言
        /// </summary>
        private void ChangeControlText()
        {
            this.Text = Mode.StaticMode.FrmGameText.Me;
            this.lblTitle.Text = Mode.StaticMode.FrmGameText.LblTitle;
            this.lblProcessName.Text = Mode.StaticMode.FrmGameText.LblProcessName;
            this.lblMark.Text = Mode.StaticMode.FrmGameText.LblMark;
            this.btnConfirm.Text = Mode.StaticMode.FrmGameText.BtnConfirm;
            this.btnCancel.Text = Mode.StaticMode.FrmGameText.BtnCancel;
        }

        /// <summary>
        /// 标题文本框的内容改变事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            if (base.Created)
            {
                this.txtTitle.Tag = "1";
            }
        }

        /// <summary>
        /// 备注文本框的内容改变事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMark_TextChanged(object sender, EventArgs e)
        {
            if (base.Created)
            {
                this.txtMark.Tag = "1";
            }
        }

        /// <summary>
        /// 进程名组合框的内容改变事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboProcessName_TextChanged(object sender, EventArgs e)
        {
            if (base.Created)
            {
                this.cboProcessName.Tag = "1";
            }
        }

        #endregion
    }
}
