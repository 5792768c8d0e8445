/*
 * Lists bank wealth-management products in a read-only grid and lets the user add, edit, delete
 * and refresh them. BindDate loads the products of type 银行理财 from FinanceBondsInfoSys and writes
 * one row per product. The product id is kept in a hidden last column, which Edit and Del read
 * back from the selected row. Add and edit open FrmBankFinanceAdd modally, passing this form as
 * its IFinanceBondsAddEdit. ReSet, the public callback, reloads the grid and reselects the saved
 * product. Toolbar buttons and context-menu items are wired to the same handlers.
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
    /// <summary>
    /// 银行理财
    /// </summary>
    public sealed class FrmBankFinancing : FrmInnerBase, IFinanceBondsAddEdit
    {
        private IContainer components;
        private LabelMsg lblMsg;
        private DataGridViewMy dvUser;
        private ContextMenuStrip cmsMain;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colPy;
        private DataGridViewTextBoxColumn colPrice;
        private DataGridViewTextBoxColumn colWty;
        private DataGridViewTextBoxColumn colDateEnd;
        private DataGridViewTextBoxColumn colLx;
        private DataGridViewTextBoxColumn colID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are filled by position, so the column order here must match the value order in
        /// BindDate's Rows.Add, with the hidden colID last. The context menu reuses the toolbar
        /// click handlers, so both routes behave alike.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            PanelColor panTopL = new PanelColor();
            LabelPic labelPic2 = new LabelPic();
            lblMsg = new LabelMsg();
            dvUser = new DataGridViewMy();
            cmsMain = new ContextMenuStrip(components);
            colName = new DataGridViewTextBoxColumn();
            colCode = new DataGridViewTextBoxColumn();
            colPy = new DataGridViewTextBoxColumn();
            colPrice = new DataGridViewTextBoxColumn();
            colWty = new DataGridViewTextBoxColumn();
            colDateEnd = new DataGridViewTextBoxColumn();
            colLx = new DataGridViewTextBoxColumn();
            colID = new DataGridViewTextBoxColumn();
            System.Windows.Forms.ToolStrip tsMenu;
            System.Windows.Forms.ToolStripButton tsbtnAdd;
            System.Windows.Forms.ToolStripButton tsbtnEdit;
            System.Windows.Forms.ToolStripButton tsBtnDel;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBankFinancing));
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            panTopL.SuspendLayout();
            tsMenu = new System.Windows.Forms.ToolStrip();
            tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            tsBtnDel = new System.Windows.Forms.ToolStripButton();
            tsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dvUser)).BeginInit();
            添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cmsMain.SuspendLayout();
            SuspendLayout();
            // 
            // panTopL
            // 
            panTopL.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopL.Controls.Add(tsMenu);
            panTopL.Controls.Add(lblMsg);
            panTopL.Controls.Add(labelPic2);
            panTopL.Dock = DockStyle.Top;
            panTopL.Location = new System.Drawing.Point(0, 0);
            panTopL.Name = "panTopL";
            panTopL.Size = new System.Drawing.Size(637, 26);
            panTopL.TabIndex = 3;
            // 
            // tsMenu
            // 
            tsMenu.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            tsMenu.AutoSize = false;
            tsMenu.BackColor = System.Drawing.Color.Transparent;
            tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            tsMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsbtnAdd,
            tsbtnEdit,
            tsBtnDel});
            tsMenu.Location = new System.Drawing.Point(481, 1);
            tsMenu.Name = "tsMenu";
            tsMenu.Size = new System.Drawing.Size(147, 25);
            tsMenu.TabIndex = 8;
            tsMenu.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnAdd.Name = "tsBtnAdd";
            tsbtnAdd.Size = new System.Drawing.Size(33, 22);
            tsbtnAdd.Text = "添加";
            tsbtnAdd.Click += new System.EventHandler(tsBtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnEdit.Name = "tsbtnEdit";
            tsbtnEdit.Size = new System.Drawing.Size(33, 22);
            tsbtnEdit.Text = "修改";
            tsbtnEdit.Click += new System.EventHandler(tsbtnEdit_Click);
            // 
            // tsBtnDel
            // 
            tsBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDel.Image")));
            tsBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDel.Name = "tsBtnDel";
            tsBtnDel.Size = new System.Drawing.Size(33, 22);
            tsBtnDel.Text = "删除";
            tsBtnDel.Click += new System.EventHandler(tsBtnDel_Click);
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Yellow;
            lblMsg.BackColorMsg = System.Drawing.Color.Yellow;
            lblMsg.DisSec = 3;
            lblMsg.Location = new System.Drawing.Point(3, 0);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new System.Windows.Forms.Padding(2);
            lblMsg.Size = new System.Drawing.Size(63, 16);
            lblMsg.TabIndex = 2;
            lblMsg.Text = "labelMsg1";
            lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lblMsg.Visible = false;
            // 
            // labelPic2
            // 
            labelPic2.AutoSize = true;
            labelPic2.AutoValidate = AutoValidate.Disable;
            labelPic2.BackColor = System.Drawing.Color.Transparent;
            labelPic2.CausesValidation = false;
            labelPic2.Location = new System.Drawing.Point(2, 7);
            labelPic2.Margin = new System.Windows.Forms.Padding(0);
            labelPic2.Name = "labelPic2";
            labelPic2.Size = new System.Drawing.Size(211, 17);
            labelPic2.TabIndex = 1;
            labelPic2.TextTitle = "银行理财产品";
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(tsBtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(tsbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(tsBtnDel_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(刷新ToolStripMenuItem_Click);
            // 
            // dvUser
            // 
            dvUser.AllowUserToAddRows = false;
            dvUser.AllowUserToDeleteRows = false;
            dvUser.AllowUserToOrderColumns = true;
            dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dvUser.BackgroundColor = System.Drawing.Color.White;
            dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colName,
            colCode,
            colPy,
            colPrice,
            colWty,
            colDateEnd,
            colLx,
            colID});
            dvUser.ContextMenuStrip = cmsMain;
            dvUser.Dock = DockStyle.Fill;
            dvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dvUser.GridColor = System.Drawing.Color.LightGray;
            dvUser.Location = new System.Drawing.Point(0, 26);
            dvUser.MultiSelect = false;
            dvUser.Name = "dvUser";
            dvUser.ReadOnly = true;
            dvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dvUser.RowHeadersVisible = false;
            dvUser.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            dvUser.RowTemplate.Height = 18;
            dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dvUser.Size = new System.Drawing.Size(637, 300);
            dvUser.TabIndex = 5;
            dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dvUser_CellDoubleClick);
            dvUser.KeyDown += new KeyEventHandler(dvUser_KeyDown);
            // 
            // colName
            // 
            colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colName.HeaderText = "名称";
            colName.MinimumWidth = 100;
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colCode
            // 
            colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colCode.HeaderText = "发行机构";
            colCode.MinimumWidth = 100;
            colCode.Name = "colCode";
            colCode.ReadOnly = true;
            // 
            // colPy
            // 
            colPy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colPy.DefaultCellStyle = dataGridViewCellStyle4;
            colPy.FillWeight = 174.666F;
            colPy.HeaderText = "币种";
            colPy.Name = "colPy";
            colPy.ReadOnly = true;
            colPy.Width = 80;
            // 
            // colPrice
            // 
            colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            colPrice.DefaultCellStyle = dataGridViewCellStyle5;
            colPrice.FillWeight = 45.07654F;
            colPrice.HeaderText = "起始日";
            colPrice.Name = "colPrice";
            colPrice.ReadOnly = true;
            colPrice.Width = 90;
            // 
            // colWty
            // 
            colWty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colWty.DefaultCellStyle = dataGridViewCellStyle6;
            colWty.FillWeight = 45.07654F;
            colWty.HeaderText = "委托期";
            colWty.Name = "colWty";
            colWty.ReadOnly = true;
            colWty.Width = 90;
            // 
            // colDateEnd
            // 
            colDateEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            colDateEnd.DefaultCellStyle = dataGridViewCellStyle7;
            colDateEnd.FillWeight = 45.07654F;
            colDateEnd.HeaderText = "到期日";
            colDateEnd.Name = "colDateEnd";
            colDateEnd.ReadOnly = true;
            colDateEnd.Width = 90;
            // 
            // colLx
            // 
            colLx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            colLx.DefaultCellStyle = dataGridViewCellStyle3;
            colLx.FillWeight = 45.07654F;
            colLx.HeaderText = "预计年收益率%";
            colLx.Name = "colLx";
            colLx.ReadOnly = true;
            colLx.Width = 111;
            // 
            // colID
            // 
            colID.HeaderText = "ID";
            colID.Name = "colID";
            colID.ReadOnly = true;
            colID.Visible = false;
            // 
            // cmsMain
            // 
            cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem,
            刷新ToolStripMenuItem});
            cmsMain.Name = "cmsDis";
            cmsMain.Size = new System.Drawing.Size(153, 114);
            // 
            // FrmBankFinancing
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(637, 326);
            Controls.Add(dvUser);
            Controls.Add(panTopL);
            Name = "FrmBankFinancing";
            Text = "FrmFund";
            Load += new System.EventHandler(FrmFund_Load);
            panTopL.ResumeLayout(false);
            panTopL.PerformLayout();
            tsMenu.ResumeLayout(false);
            tsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dvUser)).EndInit();
            cmsMain.ResumeLayout(false);
            ResumeLayout(false);

        }

        public FrmBankFinancing()
        {
            InitializeComponent();
        }

        private void FrmFund_Load(object sender, EventArgs e)
        {
            BindDate();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDate()
        {
            dvUser.SuspendLayout();
            // Clearing first makes every call a full reload rather than an append, so ReSet and
            // the refresh menu can call this repeatedly.
            dvUser.Rows.Clear();

            IList<FinanceBondsInfo> listv = new FinanceBondsInfoSys().Get(emFinanceProType.银行理财, "");
            foreach (var info in listv)
            {
                // The 委托期 cell shows 不定期 for non-cyclic products. Otherwise it joins the number
                // and the period type's name, e.g. Period 6 followed by whatever GetPeriodTypeName
                // returns for that type.
                dvUser.Rows.Add(info.ProName, info.OrgName, info.MoneyName, info.BeginDate,
                    info.PeriodType == emPeriodType.NoCycle ? "不定期" : info.Period + FinanceHelper.GetPeriodTypeName(info.PeriodType),
                    info.EndDate, info.Rates, info.ProId);
            }

            // Clears the current cell so no row appears selected after a reload; ReSet then
            // selects the row it wants itself.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
        }

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            // An empty id with false opens the dialog for a new product; Edit passes the row's id
            // with true.
            new FrmBankFinanceAdd(this, "", false).ShowDialog();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void Edit()
        {
            // MultiSelect is off, so at most one row can be selected; with none, nothing happens.
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }

            new FrmBankFinanceAdd(this, dvUser.SelectedRows[0].Cells["colId"].Value.ToString(), true).ShowDialog();
        }

        /// <summary>
        /// Callback after a save: shows a message, reloads, then selects the row whose hidden id
        /// equals i.ProId. If that row is off screen, it is scrolled to the top. If no row matches,
        /// nothing is selected.
        /// </summary>
        public void ReSet(FinanceBondsInfo i)
        {
            lblMsg.DisMsg("保存成功");
            BindDate();
            foreach (DataGridViewRow r in dvUser.Rows)
            {
                if (r.Cells["colId"].Value.ToString() == i.ProId)
                {
                    r.Selected = true;
                    if (r.Displayed == false)
                        dvUser.FirstDisplayedScrollingRowIndex = r.Index;
                    return;
                }
            }
        }

        /// <summary>
        /// RowIndex is -1 for the column header, so double-clicking a header does not open the
        /// editor.
        /// </summary>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            Edit();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Del()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }

            DataGridViewRow r = dvUser.SelectedRows[0];
            string name = r.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy(this, "确定删除 " + name + "?", "删除提示", MessageBoxMy.emMsgIcon.Question, false) != DialogResult.OK)
            {
                return;
            }

            // The result is read as -1 when the product already has trades, 0 for failure, and
            // anything else for success.
            switch (new FinanceBondsInfoSys().Del(r.Cells["colId"].Value.ToString()))
            {
                case -1:
                    lblMsg.DisMsg("此产品已有交易，禁止删除！");
                    break;
                case 0:
                    lblMsg.DisMsg("删除失败！");
                    break;
                default:
                    LogSys.Add("删除银行理财产品资料：" + name, WinUIConfig.UserName);
                    lblMsg.DisMsg("删除成功！");
                    // On success only this row is removed and the list is not reloaded.
                    dvUser.Rows.Remove(r);
                    break;
            }
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindDate();
        }
    }
}
