/*
 * Lists one account's foreign-currency holdings in a grid, with each row's currency, balance,
 * conversion rate to the default currency, converted amount and an editable remark. BindData
 * fetches the list for Acc and caches it in _proLs. BindPro redraws the grid from that cache using
 * the radio-button filter, so switching the filter needs no new fetch. Acc must be set before
 * loading or calling BindData. Leaving a row writes its remark back through ForCurrSys and logs
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Acc
{
    [ToolboxItem(false)]
    public sealed class UcForCurrProList : UserControl
    {
        /// <summary>
        /// Cache filled by BindData and reused by every BindPro call; null until the first
        /// successful BindData.
        /// </summary>
        private IList<ForCurrProInfo> _proLs;//外汇品列表
        private AccBrief _acc;//属性:账户
        #region 属性Acc 账户
        /// <summary>
        /// 账户
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccBrief Acc
        {
            get { return _acc; }
            set { _acc = value; }
        }
        #endregion
        //--------------------------------------------------
        /// <summary>
        /// 构造
        /// </summary>
        public UcForCurrProList()
        {
            InitializeComponent();
        }
        #region 加载
        //加载
        private void UcAccRecList_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            BindData();
        }
        #endregion
        #region BindData
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindData()
        {
            // With no account the grid is left untouched, so any earlier rows stay visible.
            if (this.DesignMode || this.Acc == null) return;
            //-----   
            WinUIComm.SetStatus("正在读取数据....");

            _proLs = new ForCurrSys().GetForCurrProByAcc(this.Acc.Id);

            BindPro();

            WinUIComm.SetStatus("就绪");
        }
        //绑定外汇品
        private void BindPro()
        {
            // "Held" keeps items with a nonzero balance, negative ones included; "All" shows the
            // whole cache.
            IEnumerable<ForCurrProInfo> pLs = rbtnAll.Checked ? _proLs : _proLs.Where(a => a.MoneyBalance != 0);

            dvPro.SuspendLayout();
            dvPro.Rows.Clear();

            string defMoneyUnit = MoneySys.MoneyDef.Name;
            decimal rate;
            int rowIndex;

            foreach (var v in pLs)
            {
                // GetRate's result is divided by 100; e.g. 650 gives 6.5, and a balance of 10 then
                // shows a converted amount of 65.
                rate = MoneySys.GetRate(v.MoneyName, defMoneyUnit) / 100;//折算汇率

                // Values go in column order; dvPro_RowValidated reads cell 0 as the currency key
                // and cell 4 as the remark.
                rowIndex = dvPro.Rows.Add(
                        v.MoneyName, v.MoneyBalance,rate, rate * v.MoneyBalance, v.Remark
                        );
                // Zero and negative balances are drawn in red in the balance column.
                if (v.MoneyBalance <= 0)
                    WinUIComm.SetDvCellFontRed(dvPro, rowIndex, 1);
            }

            dvPro.ResumeLayout();
            // Leaves no cell selected after a rebind.
            dvPro.CurrentCell = null;
        }
        #endregion
        #region rbtnHeld_CheckedChanged
        //选项改变
        private void rbtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbtnHeld is wired, but both buttons share a panel, so toggling either flips
            // rbtnHeld and lands here.
            BindPro();
        }
        #endregion
        //--------------------------------
        //备注
        private void dvPro_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 1) return;

            DataGridViewRow r = dvPro.Rows[e.RowIndex];

            string name = r.Cells[0].Value.ToString();
            // EditedFormattedValue includes uncommitted typing, and Convert.ToString turns a null
            // cell into an empty string. The save runs on each validated row even when the remark
            // is unchanged.
            if (new ForCurrSys().SetRemark(this.Acc.Id, name, Convert.ToString(r.Cells[4].EditedFormattedValue)))
            {
                LogSys.Add("设置外汇产品备注:"+name,WinUIConfig.UserName);
            }
            else lblMsg.DisMsg("保存失败");
        }
        //--------------------------------
        #region 组件
        private IContainer components = null;
        private RadioButton rbtnHeld;
        private RadioButton rbtnAll;
        private DataGridViewMy dvPro;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn colProRate;
        private DataGridViewTextBoxColumn colDefMoney;
        private DataGridViewTextBoxColumn colPRemark;
        private LabelMsg lblMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only colPRemark is editable, and EditOnEnter opens it for typing on click.
        /// </summary>
        private void InitializeComponent()
        {
            PanelSkin panelSkin1;
            Panel panel1;
            Label label1;
            DataGridViewCellStyle altRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle balanceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defMoneyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle remarkStyle = new DataGridViewCellStyle();
            this.rbtnHeld = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.dvPro = new DataGridViewMy();
            this.colMoney = new DataGridViewTextBoxColumn();
            this.colBalance = new DataGridViewTextBoxColumn();
            this.colProRate = new DataGridViewTextBoxColumn();
            this.colDefMoney = new DataGridViewTextBoxColumn();
            this.colPRemark = new DataGridViewTextBoxColumn();
            this.lblMsg = new LabelMsg();
            panelSkin1 = new PanelSkin();
            panel1 = new Panel();
            label1 = new Label();
            panelSkin1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)this.dvPro).BeginInit();
            this.SuspendLayout();
            // 
            // panelSkin1
            // 
            panelSkin1.Controls.Add(panel1);
            panelSkin1.Dock = DockStyle.Bottom;
            panelSkin1.Location = new Point(0, 152);
            panelSkin1.Margin = new Padding(0);
            panelSkin1.Name = "panelSkin1";
            panelSkin1.Padding = new Padding(0, 1, 0, 0);
            panelSkin1.Size = new Size(705, 22);
            panelSkin1.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.rbtnHeld);
            panel1.Controls.Add(this.rbtnAll);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 1);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(705, 21);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.ForeColor = Color.Gray;
            label1.Location = new Point(589, 5);
            label1.Name = "label1";
            label1.Size = new Size(111, 13);
            label1.TabIndex = 7;
            label1.Text = "点击备注设置备注";
            // 
            // rbtnHeld
            // 
            this.rbtnHeld.AutoSize = true;
            this.rbtnHeld.Checked = true;
            this.rbtnHeld.ForeColor = SystemColors.ControlText;
            this.rbtnHeld.Location = new Point(9, 3);
            this.rbtnHeld.Name = "rbtnHeld";
            this.rbtnHeld.Size = new Size(54, 17);
            this.rbtnHeld.TabIndex = 6;
            this.rbtnHeld.TabStop = true;
            this.rbtnHeld.Text = "持有";
            this.rbtnHeld.UseVisualStyleBackColor = true;
            this.rbtnHeld.CheckedChanged += new EventHandler(this.rbtnHeld_CheckedChanged);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.ForeColor = SystemColors.ControlText;
            this.rbtnAll.Location = new Point(64, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new Size(54, 17);
            this.rbtnAll.TabIndex = 5;
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // dvPro
            // 
            this.dvPro.AllowUserToAddRows = false;
            this.dvPro.AllowUserToDeleteRows = false;
            this.dvPro.AllowUserToOrderColumns = true;
            this.dvPro.AllowUserToResizeRows = false;
            altRowStyle.BackColor = Color.FromArgb(250, 250, 250);
            this.dvPro.AlternatingRowsDefaultCellStyle = altRowStyle;
            this.dvPro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dvPro.BackgroundColor = Color.White;
            this.dvPro.BorderStyle = BorderStyle.None;
            this.dvPro.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(228, 228, 228);
            headerStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            headerStyle.Padding = new Padding(2, 3, 2, 2);
            this.dvPro.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvPro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvPro.Columns.AddRange(new DataGridViewColumn[] {
            this.colMoney,
            this.colBalance,
            this.colProRate,
            this.colDefMoney,
            this.colPRemark});
            this.dvPro.Dock = DockStyle.Fill;
            this.dvPro.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dvPro.GridColor = Color.Gainsboro;
            this.dvPro.Location = new Point(0, 0);
            this.dvPro.MultiSelect = false;
            this.dvPro.Name = "dvPro";
            this.dvPro.RowHeadersVisible = false;
            this.dvPro.RowTemplate.Height = 18;
            this.dvPro.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvPro.Size = new Size(705, 152);
            this.dvPro.TabIndex = 8;
            this.dvPro.RowValidated += new DataGridViewCellEventHandler(this.dvPro_RowValidated);
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMoney.FillWeight = 60F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.MinimumWidth = 60;
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 61;
            // 
            // colBalance
            // 
            this.colBalance.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            balanceStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            balanceStyle.Format = "N2";
            balanceStyle.NullValue = null;
            this.colBalance.DefaultCellStyle = balanceStyle;
            this.colBalance.FillWeight = 60F;
            this.colBalance.HeaderText = "余额";
            this.colBalance.MinimumWidth = 60;
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Width = 61;
            // 
            // colProRate
            // 
            this.colProRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            rateStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            rateStyle.Format = "N4";
            rateStyle.NullValue = null;
            this.colProRate.DefaultCellStyle = rateStyle;
            this.colProRate.FillWeight = 60F;
            this.colProRate.HeaderText = "折算汇率";
            this.colProRate.MinimumWidth = 60;
            this.colProRate.Name = "colProRate";
            this.colProRate.ReadOnly = true;
            this.colProRate.Width = 87;
            // 
            // colDefMoney
            // 
            this.colDefMoney.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            defMoneyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            defMoneyStyle.Format = "N2";
            defMoneyStyle.NullValue = null;
            this.colDefMoney.DefaultCellStyle = defMoneyStyle;
            this.colDefMoney.HeaderText = "折算金额";
            this.colDefMoney.MinimumWidth = 60;
            this.colDefMoney.Name = "colDefMoney";
            this.colDefMoney.ReadOnly = true;
            this.colDefMoney.Width = 87;
            // 
            // colPRemark
            // 
            this.colPRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            remarkStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            remarkStyle.NullValue = null;
            this.colPRemark.DefaultCellStyle = remarkStyle;
            this.colPRemark.HeaderText = "备注";
            this.colPRemark.MinimumWidth = 40;
            this.colPRemark.Name = "colPRemark";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.BackColorMsg = Color.Yellow;
            this.lblMsg.DisSec = 3;
            this.lblMsg.Location = new Point(0, 1);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(2);
            this.lblMsg.Size = new Size(74, 17);
            this.lblMsg.TabIndex = 9;
            this.lblMsg.Text = "labelMsg1";
            this.lblMsg.TextAlign = ContentAlignment.BottomCenter;
            this.lblMsg.Visible = false;
            // 
            // UcForCurrProList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.dvPro);
            this.Controls.Add(panelSkin1);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new Padding(0);
            this.Name = "UcForCurrProList";
            this.Size = new Size(705, 174);
            this.Load += new EventHandler(this.UcAccRecList_Load);
            panelSkin1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)this.dvPro).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
