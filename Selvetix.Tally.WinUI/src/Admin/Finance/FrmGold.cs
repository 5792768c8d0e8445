/*
 * Lists gold-class finance records in a read-only grid, filtered by the trimmed search text, and
 * offers add, edit, price edit and delete. BindDate rebuilds every row from FinanceInfoSys.Get.
 * Add and edit open FrmInfoAdd with this form as the IFinanceAddEdit callback, which later calls
 * ReSet to reload the grid and reselect the saved record. Price edits and deletes change only the
 * affected row in place instead of reloading. Every action reads the record id from the hidden ID
 * column of the first selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    public sealed class FrmGold : FrmInnerBase, IFinanceAddEdit
    {

        public FrmGold()
        {
            InitializeComponent();

        }

        private void FrmFund_Load(object sender, EventArgs e)
        {
            BindDate();
        }

        private void FrmFund_Shown(object sender, EventArgs e)
        {
            // Focusing the search box after the form appears lets the user type a filter straight
            // away.
            this.tsTxtSearch.Focus();
        }

        private void BindDate()
        {
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            // Every change of the search text calls this method, so each keystroke runs a new
            // query.
            IList<FinanceInfo> l = FinanceInfoSys.Get(emFinanceProType.贵金属, emFinanceProClass.Gold, this.tsTxtSearch.Text.Trim());
            foreach (FinanceInfo i in l)
            {
                // The values are added in the same order as the grid's columns: ID, code, name,
                // pinyin code, price and update date.
                this.dvUser.Rows.Add(
                    i.ProId
                    , i.Code
                    , i.Name
                    , i.PyCode
                    , i.Price
                    , i.UpdateDate);
            }
            // Clearing the current cell stops the first row from looking chosen after a reload.
            this.dvUser.CurrentCell = null;
            this.dvUser.ResumeLayout();
        }

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            FrmInfoAdd f = new FrmInfoAdd(this, emFinanceProClass.Gold);
            f.ShowDialog();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void tsbtnEditPrice_Click(object sender, EventArgs e)
        {
            this.EditPrice();
        }

        private void Edit()
        {
            if (this.dvUser.SelectedRows.Count < 1)
                return;
            FrmInfoAdd f = new FrmInfoAdd(this, emFinanceProClass.Gold, this.dvUser.SelectedRows[0].Cells["colId"].Value.ToString());
            f.ShowDialog();
        }

        public void ReSet(FinanceInfo i)
        {
            this.lblMsg.DisMsg("保存成功");
            // Clearing a non-empty search box fires TextChanged, which reloads the grid. Otherwise
            // the grid is reloaded directly, so either path reloads it exactly once before the
            // saved row is searched for.
            if (this.tsTxtSearch.Text.Trim() != string.Empty)
            {
                this.tsTxtSearch.Text = "";
            }
            else
            {
                this.BindDate();
            }
            foreach (DataGridViewRow r in this.dvUser.Rows)
            {
                if (r.Cells["colId"].Value.ToString() == i.ProId)
                {
                    r.Selected = true;
                    // If the saved row is off screen, the grid scrolls so that it is the first
                    // visible row.
                    if (!r.Displayed)
                        this.dvUser.FirstDisplayedScrollingRowIndex = r.Index;
                    return;
                }
            }
        }

        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked, so no edit is
            // opened.
            if (e.RowIndex < 0)
                return;
            Edit();
        }

        private void EditPrice()
        {
            if (this.dvUser.SelectedRows.Count < 1)
                return;

            DataGridViewRow r = this.dvUser.SelectedRows[0];
            string id = r.Cells["colId"].Value.ToString();


            FrmEditPrice f = new FrmEditPrice(id);
            if (f.ShowDialog() != DialogResult.OK)
                return;

            this.lblMsg.DisMsg("保存成功！");
            // After an OK result, the record is read again by id and only its price cell is
            // refreshed; the other cells of the row stay as they were.
            r.Cells["colPrice"].Value = (new FinanceInfoSys()).GetOne(id).Price;
        }

        private void Del()
        {
            if (this.dvUser.SelectedRows.Count < 1)
                return;

            // The row is captured before the confirmation box opens, so the same row is deleted
            // and removed even though the dialog takes focus.
            DataGridViewRow r = this.dvUser.SelectedRows[0];

            string name = r.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + "?", "删除提示", MessageBoxMy.emMsgIcon.Warning, false)
                != DialogResult.OK) return;

            if (!(new FinanceInfoSys()).Del(r.Cells["colId"].Value.ToString(), emFinanceProClass.Gold))
            {
                this.lblMsg.DisMsg("删除失败！");
                return;
            }
            LogSys.Add("删除贵金属资料：" + name, WinUIConfig.UserName);

            this.lblMsg.DisMsg("删除成功！");
            // The row is removed locally instead of calling BindDate, which keeps the current
            // filter and scroll position.
            this.dvUser.Rows.Remove(r);
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.Del();
            }
        }

        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            this.Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BindDate();
        }

        private void tsTxtSearch_TextChanged(object sender, EventArgs e)
        {
            BindDate();
        }

        #region Designer

        private IContainer components;
        private LabelMsg lblMsg;
        private DataGridViewMy dvUser;
        private ToolStripButton tsbtnEditPrice;
        private ToolStripTextBox tsTxtSearch;
        private ToolStripButton tsbtnSearch;
        private ContextMenuStrip cmsMain;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPy;
        private DataGridViewTextBoxColumn colPrice;
        private DataGridViewTextBoxColumn colDate;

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
            this.components = new Container();
            ToolStripMenuItem 添加ToolStripMenuItem;
            ToolStripMenuItem 修改ToolStripMenuItem;
            ToolStripMenuItem 修改价格ToolStripMenuItem;
            ToolStripMenuItem 删除ToolStripMenuItem;
            ToolStripMenuItem 刷新ToolStripMenuItem;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            PanelColor panTopL;
            ToolStrip tsMenu;
            ToolStripButton tsBtnAdd;
            ToolStripButton tsbtnEdit;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGold));
            this.cmsMain = new ContextMenuStrip(this.components);
            this.dvUser = new DataGridViewMy();
            this.colID = new DataGridViewTextBoxColumn();
            this.colCode = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colPy = new DataGridViewTextBoxColumn();
            this.colPrice = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.tsbtnEditPrice = new ToolStripButton();
            this.tsTxtSearch = new ToolStripTextBox();
            this.tsbtnSearch = new ToolStripButton();
            this.lblMsg = new LabelMsg();
            添加ToolStripMenuItem = new ToolStripMenuItem();
            修改ToolStripMenuItem = new ToolStripMenuItem();
            修改价格ToolStripMenuItem = new ToolStripMenuItem();
            删除ToolStripMenuItem = new ToolStripMenuItem();
            刷新ToolStripMenuItem = new ToolStripMenuItem();
            panTopL = new PanelColor();
            tsMenu = new ToolStrip();
            tsBtnAdd = new ToolStripButton();
            tsbtnEdit = new ToolStripButton();
            ToolStripButton tsBtnDel = new ToolStripButton();
            LabelPic labelPic2 = new LabelPic();
            this.cmsMain.SuspendLayout();
            ((ISupportInitialize)(this.dvUser)).BeginInit();
            panTopL.SuspendLayout();
            tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new Size(118, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new EventHandler(this.tsBtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // 修改价格ToolStripMenuItem
            // 
            修改价格ToolStripMenuItem.Name = "修改价格ToolStripMenuItem";
            修改价格ToolStripMenuItem.Size = new Size(118, 22);
            修改价格ToolStripMenuItem.Text = "修改市价";
            修改价格ToolStripMenuItem.Click += new EventHandler(this.tsbtnEditPrice_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new EventHandler(this.tsBtnDel_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new Size(118, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new ToolStripItem[] {
                添加ToolStripMenuItem,
                修改ToolStripMenuItem,
                修改价格ToolStripMenuItem,
                删除ToolStripMenuItem,
                刷新ToolStripMenuItem});
            this.cmsMain.Name = "cmsDis";
            this.cmsMain.Size = new Size(119, 114);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new Padding(2, 3, 2, 2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] {
                this.colID,
                this.colCode,
                this.colName,
                this.colPy,
                this.colPrice,
                this.colDate});
            this.dvUser.ContextMenuStrip = this.cmsMain;
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dvUser.GridColor = Color.LightGray;
            this.dvUser.Location = new Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.DefaultCellStyle.Padding = new Padding(3, 0, 0, 0);
            this.dvUser.RowTemplate.Height = 18;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(715, 300);
            this.dvUser.TabIndex = 5;
            this.dvUser.CellDoubleClick += new DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.KeyDown += new KeyEventHandler(this.dvUser_KeyDown);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colCode.FillWeight = 75.773F;
            this.colCode.HeaderText = "代码";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.FillWeight = 90.9276F;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colPy
            // 
            this.colPy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colPy.FillWeight = 116.6904F;
            this.colPy.HeaderText = "拼音码";
            this.colPy.Name = "colPy";
            this.colPy.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrice.HeaderText = "市价";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "更新日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // panTopL
            // 
            panTopL.BackColor = Color.WhiteSmoke;
            panTopL.Controls.Add(tsMenu);
            panTopL.Controls.Add(this.lblMsg);
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = DockStyle.Top;
            panTopL.Location = new Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new Size(715, 26);
            panTopL.TabIndex = 3;
            // 
            // tsMenu
            // 
            tsMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tsMenu.AutoSize = false;
            tsMenu.BackColor = Color.Transparent;
            tsMenu.CanOverflow = false;
            tsMenu.Dock = DockStyle.None;
            tsMenu.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            tsMenu.Items.AddRange(new ToolStripItem[] {
                tsBtnAdd,
                tsbtnEdit,
                this.tsbtnEditPrice,
                tsBtnDel,
                this.tsTxtSearch,
                this.tsbtnSearch});
            tsMenu.Location = new Point(389, 1);
            tsMenu.Name = "tsMenu";
            tsMenu.Size = new Size(314, 25);
            tsMenu.TabIndex = 8;
            tsMenu.Text = "toolStrip1";
            // 
            // tsBtnAdd
            // 
            tsBtnAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsBtnAdd.ImageTransparentColor = Color.Magenta;
            tsBtnAdd.Name = "tsBtnAdd";
            tsBtnAdd.Size = new Size(33, 22);
            tsBtnAdd.Text = "添加";
            tsBtnAdd.Click += new EventHandler(this.tsBtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            tsbtnEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbtnEdit.ImageTransparentColor = Color.Magenta;
            tsbtnEdit.Name = "tsbtnEdit";
            tsbtnEdit.Size = new Size(33, 22);
            tsbtnEdit.Text = "修改";
            tsbtnEdit.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnEditPrice
            // 
            this.tsbtnEditPrice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnEditPrice.Image = ((Image)(resources.GetObject("tsbtnEditPrice.Image")));
            this.tsbtnEditPrice.ImageTransparentColor = Color.Magenta;
            this.tsbtnEditPrice.Name = "tsbtnEditPrice";
            this.tsbtnEditPrice.Size = new Size(57, 22);
            this.tsbtnEditPrice.Text = "修改市价";
            this.tsbtnEditPrice.ToolTipText = "修改市价";
            this.tsbtnEditPrice.Click += new EventHandler(this.tsbtnEditPrice_Click);
            // 
            // tsBtnDel
            // 
            tsBtnDel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsBtnDel.Image = ((Image)(resources.GetObject("tsBtnDel.Image")));
            tsBtnDel.ImageTransparentColor = Color.Magenta;
            tsBtnDel.Name = "tsBtnDel";
            tsBtnDel.Size = new Size(33, 22);
            tsBtnDel.Text = "删除";
            tsBtnDel.Click += new EventHandler(this.tsBtnDel_Click);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.AutoSize = false;
            this.tsTxtSearch.AutoToolTip = true;
            this.tsTxtSearch.BackColor = Color.White;
            this.tsTxtSearch.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tsTxtSearch.Margin = new Padding(10, 4, 1, 0);
            this.tsTxtSearch.MaxLength = 20;
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new Size(100, 21);
            this.tsTxtSearch.ToolTipText = "按代码、拼音、名称查询";
            this.tsTxtSearch.TextChanged += new EventHandler(this.tsTxtSearch_TextChanged);
            // 
            // tsbtnSearch
            // 
            this.tsbtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnSearch.Image = global::Selvetix.Tally.WinUI.Properties.Resources.search;
            this.tsbtnSearch.ImageTransparentColor = Color.Magenta;
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new Size(23, 22);
            this.tsbtnSearch.Text = "查询";
            this.tsbtnSearch.ToolTipText = "按代码、拼音、名称查询";
            this.tsbtnSearch.Click += new EventHandler(this.tsTxtSearch_TextChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(63, 16);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // labelPic2
            // 
            labelPic2.AutoSize = true;
            labelPic2.AutoValidate = AutoValidate.Disable;
            labelPic2.BackColor = Color.Transparent;
            labelPic2.CausesValidation = false;
            labelPic2.Location = new Point(2, 7);
            labelPic2.Margin = new Padding(0);
            labelPic2.Name = "labelPic2";
            labelPic2.Size = new Size(161, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "贵金属代码价格";
            // 
            // FrmGold
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(715, 326);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTopL);
            this.Name = "FrmGold";
            this.Text = "FrmFund";
            this.Load += new EventHandler(this.FrmFund_Load);
            this.Shown += new EventHandler(this.FrmFund_Shown);
            this.cmsMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dvUser)).EndInit();
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            tsMenu.ResumeLayout(false);
            tsMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
