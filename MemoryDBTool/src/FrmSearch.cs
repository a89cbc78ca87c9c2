/*
 * Searches one grid column for text and selects every row whose cell contains it, clearing the
 * selection on all other rows. The constructor lists the column headers in grid order, so the
 * chosen combo index is also the cell index the search reads. An empty query and the result count
 * are both raised as exceptions. The same catch shows either one in a message box, in Chinese or
 * English depending on the configured language.
 */
namespace MemoryDBTool
{
    using PELVORIA.CSharp;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 搜索窗体
    /// </summary>
    public class FrmSearch : PELVORIA.CSharp.WinForm.FrmBlank
    {
        private Label lblCol;
        private ComboBox cboCol;
        private Label lblStr;
        private TextBox txtStr;

        /// <summary>
        /// 要搜索的数据网格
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
            this.lblCol = new Label();
            this.cboCol = new ComboBox();
            this.lblStr = new Label();
            this.txtStr = new TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(348, 145);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(242, 145);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // lblCol
            // 
            this.lblCol.AutoSize = true;
            this.lblCol.Location = new Point(27, 22);
            this.lblCol.Name = "lblCol";
            this.lblCol.Size = new Size(41, 12);
            this.lblCol.TabIndex = 6;
            this.lblCol.Text = "搜索列";
            // 
            // cboCol
            // 
            this.cboCol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCol.FormattingEnabled = true;
            this.cboCol.Location = new Point(29, 37);
            this.cboCol.MaxDropDownItems = 40;
            this.cboCol.Name = "cboCol";
            this.cboCol.Size = new Size(396, 20);
            this.cboCol.TabIndex = 7;
            // 
            // lblStr
            // 
            this.lblStr.AutoSize = true;
            this.lblStr.Location = new Point(27, 75);
            this.lblStr.Name = "lblStr";
            this.lblStr.Size = new Size(53, 12);
            this.lblStr.TabIndex = 6;
            this.lblStr.Text = "搜索文本";
            // 
            // txtStr
            // 
            this.txtStr.Location = new Point(29, 90);
            this.txtStr.Name = "txtStr";
            this.txtStr.Size = new Size(396, 21);
            this.txtStr.TabIndex = 0;
            // 
            // FrmSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(456, 185);
            this.Controls.Add(this.cboCol);
            this.Controls.Add(this.lblCol);
            this.Controls.Add(this.txtStr);
            this.Controls.Add(this.lblStr);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSearch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "搜索";
            this.Controls.SetChildIndex(this.lblStr, 0);
            this.Controls.SetChildIndex(this.txtStr, 0);
            this.Controls.SetChildIndex(this.lblCol, 0);
            this.Controls.SetChildIndex(this.cboCol, 0);
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 创建FrmSearch实例
        /// </summary>
        public FrmSearch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 创建FrmSearch实例
        /// </summary>
        /// 
        /// <param name="dgvSearch">要编辑的数据网格</param>
        public FrmSearch(DataGridView dgvSearch)
        {
            this.dgv = dgvSearch;
            InitializeComponent();
            this.ChangeControlText();

            // Headers are added in column order, which keeps the combo index equal to the column
            // index. Setting SelectedIndex to 0 needs the grid to have at least one column.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                this.cboCol.Items.Add(dgv.Columns[i].HeaderCell.Value);
            }
            this.cboCol.SelectedIndex = 0;
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The query and each cell are both trimmed and lowercased, so matching ignores
                // case and outer spaces: typing " HP " matches a cell holding "Max hp".
                string strData = this.txtStr.Text.Trim().ToLower();
                if (strData == "")
                {
                    // Only the two Chinese language values choose the Chinese message; any other
                    // value gets the English one.
                    switch (BasicSetting.Language)
                    {
                        case "简体中文":
                        case "繁體中文":
                            throw new Exception("搜索文本不能为空！");
                        default:
                            throw new Exception("The text searched can not be null！");
                    }
                }

                // Every row is set to selected or not selected, so the new selection replaces any
                // earlier one instead of adding to it.
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    string strCell = Convert.ToString(dr.Cells[this.cboCol.SelectedIndex].Value).Trim().ToLower();
                    if (strCell.Contains(strData))
                    {
                        dr.Selected = true;
                    }
                    else
                    {
                        dr.Selected = false;
                    }
                }
                // Moving the current cell into the first match scrolls it into view; with no match,
                // the current cell stays where it was. In full-row mode the move leaves only the
                // current row selected, so the matches are kept and selected again after it.
                DataGridViewRow[] matches = new DataGridViewRow[dgv.SelectedRows.Count];
                dgv.SelectedRows.CopyTo(matches, 0);
                Array.Sort(matches, (a, b) => a.Index - b.Index);
                if (matches.Length > 0)
                {
                    dgv.CurrentCell = matches[0].Cells[0];
                    Array.ForEach(matches, dr => dr.Selected = true);
                }

                // The count is raised as an exception so the catch below shows it the same way as
                // the empty-query warning. By this point the search has already finished and the
                // selection is final.
                switch (BasicSetting.Language)
                {
                    case "简体中文":
                    case "繁體中文":
                        throw new Exception("搜索到" + dgv.SelectedRows.Count + "行数据！");
                    default:
                        throw new Exception(dgv.SelectedRows.Count + "Lines Data is found!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PELVORIA Games Editor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 界面控制

        /// <summary>
        /// 修改语言事件
        /// </summary>
        private void ChangeControlText()
        {
            this.Text = Mode.StaticMode.FrmSearchText.Me;
            this.lblCol.Text = Mode.StaticMode.FrmSearchText.LblCol;
            this.lblStr.Text = Mode.StaticMode.FrmSearchText.LblStr;
            this.btnConfirm.Text = Mode.StaticMode.FrmSearchText.BtnConfirm;
            this.btnCancel.Text = Mode.StaticMode.FrmSearchText.BtnCancel;
        }

        #endregion
    }
}
