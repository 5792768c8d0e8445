/*
 * Supplies a small tool strip with one drop-down button that shows the icon and label of the
 * hosting form's bookkeeping type. When the control loads, SetTallyBtn reads the hosting form as a
 * FrmTallyBase and uses its TallyType and Tag to choose the image and text. If drop-down is
 * allowed, Load then attaches the shared menu TallyHelper.CmsTally to the button and to
 * Parent.Parent as its context menu. The AllowDropDown setter swaps the button's menu and tooltip
 * at any time, but Load's check reads whatever value the field holds when Load fires. The control
 * must therefore be placed on a FrmTallyBase before it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.WinUI.Properties ;
using Selvetix.Tally.DataInfo ;


namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 工具栏支出图标和文本
    /// </summary>
    [ToolboxItem(false)]
    internal sealed class UcToolStripTally : UserControl
    {
        /// <summary>
        /// Stays null unless assigned elsewhere, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single visible item: SetTallyBtn sets its Text and Image, and Load or AllowDropDown
        /// sets its DropDown.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tdBtnTallyType;
        /// <summary>
        /// Defaults to true. Setting AllowDropDown to false before Load prevents both the button
        /// menu and the Parent.Parent context menu from being attached.
        /// </summary>
        private bool _allowDropDown = true;

        public UcToolStripTally()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control is first shown, after it has been placed on its form.
        /// </summary>
        private void UcToolStripTally_Load(object sender, EventArgs e)
        {
            // In the designer, returning here skips SetTallyBtn, which needs a running
            // FrmTallyBase host, and leaves the designer's default text and image.
            if (DesignMode) 
                return;

            // The label and icon are set before any menu decision, so they appear even when
            // drop-down is off.
            SetTallyBtn();

            if (_allowDropDown)
            {
                // The same CmsTally instance from TallyHelper is used for the button and the
                // context menu, so both show the same items.
                tdBtnTallyType.DropDown = TallyHelper.CmsTally;
            }
            //可以修改类型并且Form的上级窗体不为空
            if (_allowDropDown &&  Parent.Parent != null)
            {
                //自动弹出菜单
                Parent.Parent.ContextMenuStrip = TallyHelper.CmsTally;
            }
        }


        /// <summary>
        /// The designer shows this description, but the control itself is hidden from the toolbox.
        /// </summary>
        [Description("是否可以下拉选择")]
        public bool AllowDropDown
        {
            get { return _allowDropDown; }
            // The drop-down and tooltip are updated here, before the field. Setting false empties
            // both, but any context menu that Load already put on Parent.Parent stays in place.
            set
            {
                // When the value is false, an empty new menu replaces CmsTally rather than null.
                tdBtnTallyType.DropDown = value ? TallyHelper.CmsTally : new ToolStripDropDownMenu();
                tdBtnTallyType.ToolTipText = value ? "选择记账类型" : "";
                _allowDropDown = value;
            }
        }

        //设置项目名称
        private void SetTallyBtn()
        {
            // These defaults match the Out case, and they stay in place for any TallyType value
            // that no case below matches.
            Image img = Resources.out1;
            string txt = "支 出";

            // FindForm must return a FrmTallyBase whose Tag is not null. Otherwise the cast yields
            // null, or Tag is null, and this line throws NullReferenceException.
            var tag = (FindForm() as FrmTallyBase).Tag.ToString();
            // Only the exact string "goods" counts. Any other Tag selects the 其他投资 wording and the
            // loan image in the Goods cases.
            bool isGoods = tag == "goods";

            //tallyType
            switch ((FindForm() as FrmTallyBase).TallyType)
            {
                // Keeps the defaults out1 and "支 出".
                case emTallyType.Out: break;

                case emTallyType.In: 
                    img = Resources.in_16;
                    txt = "收 入";
                    break;
                
                case emTallyType.InOutMore:
                    img = Resources.tally;
                    txt = "多笔收支";
                    break;

                case emTallyType.ShareIn:
                    img = Resources.in_16; 
                    txt = "分摊收入";
                    break;

                // Only the text changes, so ShareOut keeps the out1 image of a plain expense.
                case emTallyType.ShareOut:
                    txt = "分摊支出"; 
                    break;

                case emTallyType.Tranfser:
                    img = Resources.zhuan ;
                    txt = "转账/存取";
                    break;

                case emTallyType.CreditCardGetMoney:
                    img = Resources.c_card; 
                    txt = "信用卡取现";
                    break;

                case emTallyType.CreditCardRepay:
                    img = Resources.c_card;
                    txt = "信用卡还款";
                    break;

                case emTallyType.StockIn:
                    img = Resources.stock_16;
                    txt = "股票证券买入";
                    break;

                case emTallyType.StockOut:
                    img = Resources.stock_16;
                    txt = "股票证券卖出";
                    break;

                case emTallyType.StockNewBuy:
                    img = Resources.stock_16;
                    txt = "认购新股";
                    break;

                case emTallyType.RightAbandon:
                    img = Resources.stock_16;
                    txt = "放弃行权";
                    break;

                case emTallyType.RightDo:
                    img = Resources.stock_16;
                    txt = "权证行权";
                    break;

                case emTallyType.StockAllot:
                    img = Resources.stock_16;
                    txt = "配股配债";
                    break;

                case emTallyType.StockMoneyBonus:
                    img = Resources.stock_16;
                    txt = "现金红利";
                    break;

                case emTallyType.StockGift:
                    img = Resources.stock_16;
                    txt = "送股";
                    break;

                case emTallyType.StockInOut:
                    img = Resources.stock_16;
                    txt = "证券划入划出";
                    break;

                case emTallyType.StockHeldAdjust:
                    img = Resources.stock_16;
                    txt = "证券持仓调整";
                    break;

                case emTallyType.FundBonusInv:
                    img = Resources.fund;
                    txt = "分红再投资";
                    break;

                case emTallyType.FundConver:
                    img = Resources.fund;
                    txt = "基金转换";
                    break;

                case emTallyType.FundHeldAdjust:
                    img = Resources.fund;
                    txt = "基金调整持仓";
                    break;

                case emTallyType.FundInOut:
                    img = Resources.fund;
                    txt = "基金划入划出";
                    break;

                // The text is the same as for StockMoneyBonus; only the fund image tells the two
                // apart.
                case emTallyType.FundMoneyBonus:
                    img = Resources.fund;
                    txt = "现金红利";
                    break;

                case emTallyType.FundPurchase:
                    img = Resources.fund;
                    txt = "基金申购";
                    break;

                case emTallyType.FundRedeem:
                    img = Resources.fund;
                    txt = "基金赎回";
                    break;

                case emTallyType.FundSplit:
                    img = Resources.fund;
                    txt = "基金拆分";
                    break;

                case emTallyType.FundSubscription:
                    img = Resources.fund;
                    txt = "基金认购";
                    break;

                case emTallyType.BankFinancBonus:
                    img = Resources.bank_16;
                    txt = "理财产品红利";
                    break;

                case emTallyType.BankFinancHeldAdjust:
                    img = Resources.bank_16;
                    txt = "理财调整持仓";
                    break;

                case emTallyType.BankFinancIn:
                    img = Resources.bank_16;
                    txt = "理财产品购入";
                    break;

                case emTallyType.BankFinancOut:
                    img = Resources.bank_16;
                    txt = "理财产品赎回";
                    break;

                case emTallyType.BondsBonus:
                    img = Resources.bonds;
                    txt = "债券利息";
                    break;

                case emTallyType.BondsHeldAdjust:
                    img = Resources.bonds;
                    txt = "债券调整持仓";
                    break;

                case emTallyType.BondsIn:
                    img = Resources.bonds;
                    txt = "债券买入";
                    break;

                case emTallyType.BondsOut:
                    img = Resources.bonds;
                    txt = "债券卖出";
                    break;

                // Claims cases use the lend image, while DebtAdd, DebtBad and DebtRepay use
                // borrow. DebtRateAdj also uses lend.
                case emTallyType.ClaimsAdd:
                    img = Resources.lend;
                    txt = "债权追加";
                    break;

                case emTallyType.ClaimsIn:
                    img = Resources.lend ;
                    txt = "债权收款";
                    break;

                case emTallyType.DebtRateAdj:
                    img = Resources.lend ;
                    txt = "调整利率";
                    break;

                case emTallyType.DebtAdd:
                    img = Resources.borrow ;
                    txt = "债务追加";
                    break;

                case emTallyType.DebtBad:
                    img = Resources.borrow ;
                    txt = "债权债务坏账";
                    break;

                case emTallyType.DebtRepay:
                    img = Resources.borrow ;
                    txt = "债务偿还";
                    break;
                
                case emTallyType.InsureBack:
                    img = Resources.insure_16;
                    txt = "保险退保";
                    break;

                case emTallyType.InsurePay:
                    img = Resources.insure_16 ;
                    txt = "保险缴费";
                    break;

                case emTallyType.InsureReturn:
                    img = Resources.insure_16 ;
                    txt = "理赔/返还/分红";
                    break;

                // Example: with Tag "goods" the result is house2 and "固定资产增加"; with any other Tag
                // it is loan and "其他投资增加". The other Goods cases follow the same pattern,
                // appending their own suffix.
                case emTallyType.GoodsAdd:
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "增加";
                    break;

                case emTallyType.GoodsCost:
                    img = isGoods ? Resources.house2 : Resources.loan;
                    txt = (isGoods ? "固定资产" : "其他投资") + "调整成本";
                    break;

                case emTallyType.GoodsCut:
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "减少";
                    break;

                //直接修改，
                case emTallyType.GoodsDel:
                    // Same prefix rule as the other Goods cases, with the suffix "编辑删除".
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "编辑删除";
                    break;

                case emTallyType.GoodsFees:
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "费用";
                    break;

                case emTallyType.GoodsIncome:
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "收益";
                    break;

                case emTallyType.GoodsValuation:
                    img = isGoods ? Resources.house2 : Resources.loan ;
                    txt = (isGoods ? "固定资产" : "其他投资") + "调整估值";
                    break;

                // The four foreign-currency cases all share the m_16 image and differ only in
                // text.
                case emTallyType.ForCurrIn: //外币增加
                    img = Resources.m_16;
                    txt = "外汇转入";
                    break;

                case emTallyType.ForCurrInterest: //外币收益
                    img = Resources.m_16 ;
                    txt = "外汇利息";
                    break;

                case emTallyType.ForCurrOut: //外币减少
                    img = Resources.m_16 ;
                    txt = "外汇转出";
                    break;

                case emTallyType.ForCurrSale: //外币卖汇
                    img = Resources.m_16 ;
                    txt = "外汇买卖";
                    break;

                // All gold cases share one image and differ only in text.
                case emTallyType.GoldBuyIn: //贵金属买入
                    img = Resources.gold  ;
                    txt = "贵金属买入";
                    break;

                case emTallyType.GoldBuyOut: //贵金属卖出
                    img = Resources.gold ;
                    txt = "贵金属卖出";
                    break;

                case emTallyType.GoldInOut:
                    img = Resources.gold ;
                    txt = "贵金属转入转出";
                    break;

                case emTallyType.GoldHeldAdjust:
                    img = Resources.gold ;
                    txt = "贵金属调整持仓";
                    break;

//房地产
                case emTallyType.HouseCost:
                    // All house cases share the room image and differ only in text.
                    img = Resources.room;
                    txt = "房地产调整成本";
                    break;
                    
                case emTallyType.HouseFees:
                    img = Resources.room ;
                    txt = "房地产费用";
                    break;

                case emTallyType.HouseOut:
                    img = Resources.room ;
                    txt = "房地产转让";
                    break;

                case emTallyType.HousePay:
                    img = Resources.room ;
                    txt = "房地产付款";
                    break;

                case emTallyType.HouseRent:
                    img = Resources.room ;
                    txt = "房地产收租收益";
                    break;

                case emTallyType.HouseValuation:
                    img = Resources.room ;
                    txt = "房地产调整估值";
                    break;
            }
        
            // Applied once after the switch, so an unmatched type shows the defaults set above.
            tdBtnTallyType.Text = txt;
            tdBtnTallyType.Image = img;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a non-null container is disposed; base.Dispose then releases the child tool
            // strip through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        /// <summary>
        /// The tool strip is a local variable, reachable afterwards only through Controls. It is
        /// docked to fill the control at the same 140×25 size, and the button sits at its left
        /// edge. The Load handler that drives SetTallyBtn and the menu attachment is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tdBtnTallyType = new System.Windows.Forms.ToolStripDropDownButton();
            System.Windows.Forms.ToolStrip tsTally = new System.Windows.Forms.ToolStrip();
            tsTally.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTally
            // 
            tsTally.AutoSize = false;
            tsTally.BackColor = System.Drawing.Color.Transparent;
            tsTally.Dock = System.Windows.Forms.DockStyle.Fill;
            tsTally.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tsTally.GripMargin = new System.Windows.Forms.Padding(0);
            tsTally.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsTally.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tdBtnTallyType});
            tsTally.Location = new System.Drawing.Point(0, 0);
            tsTally.Name = "tsTally";
            tsTally.Padding = new System.Windows.Forms.Padding(0);
            tsTally.Size = new System.Drawing.Size(140, 25);
            tsTally.TabIndex = 7;
            tsTally.TabStop = true;
            // 
            // tdBtnTallyType
            // 
            this.tdBtnTallyType.AutoSize = false;
            this.tdBtnTallyType.AutoToolTip = false;
            this.tdBtnTallyType.Image = Resources.out1;
            this.tdBtnTallyType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tdBtnTallyType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tdBtnTallyType.Name = "tdBtnTallyType";
            // Mono widens a drop-down button by its arrow (9 px); at 121 it still fits the 130-pixel
            // strips of the entry forms instead of going to the overflow.
            this.tdBtnTallyType.Size = new System.Drawing.Size(121, 25);
            this.tdBtnTallyType.Text = "支 出";
            this.tdBtnTallyType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tdBtnTallyType.ToolTipText = "选择记账类型";
            // 
            // UcToolStripTally
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(tsTally);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcToolStripTally";
            this.Size = new System.Drawing.Size(140, 25);
            this.Load += new System.EventHandler(this.UcToolStripTally_Load);
            tsTally.ResumeLayout(false);
            tsTally.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
