/*
 * Shows a pick list of financial products (fund, stock or gold) for a host control and passes the
 * chosen product back to it. GetDate fills the shared list fls, and BindData filters that list
 * into the grid. When adding is allowed, fls comes from the class-wide cache; otherwise it holds
 * the products of SelectedAcc, loaded through InvSys. A click on a plain cell hands the row's
 * product to the host and closes the host. A click on the link column opens an info page instead,
 * and Next moves the selection for keyboard use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally.Stock
{
    [ToolboxItem(false)]
    public sealed partial class UcStockPopup : UserControl, IFinanceSelectControl
    {
        /// <summary>
        /// The host receives the picked product. It is closed after a pick, before the add form
        /// opens and before the management form opens.
        /// </summary>
        IFinanceSelectHost _hostControl;
        /// <summary>
        /// allowAdd also picks the data source: true reads the whole class cache, false reads the
        /// selected account's holdings.
        /// </summary>
        public UcStockPopup(IFinanceSelectHost host, emFinanceProClass proClass, List<emFinanceProType> typeRange,bool allowAdd)
        {
            InitializeComponent();
            _hostControl = host;
            _financeClass = proClass;
            _typeRange = typeRange;
            _allowAdd = allowAdd;
        }   


        #region private
        AccBrief _selectedAcc = null;
        emFinanceProClass _financeClass;
        List<emFinanceProType> _typeRange = null;
        /// <summary>
        /// Product list from the last GetDate call; it is null until the first load, and BindData
        /// loads it on demand.
        /// </summary>
        IList<FinanceInfo> fls;
        #endregion


        #region public

        [Description("账户，卖出时用于载入此账户产品")]
        [Browsable(false)]
        public AccBrief SelectedAcc
        {
            get
            {
                return _selectedAcc;
            }
            set
            {
                // Only a change of account reloads the list. It then rebinds with an empty
                // keyword, so every held product is shown again.
                if (_selectedAcc != value)
                {
                    _selectedAcc = value;
                    GetDate();
                    BindData("");
                }
            }
        }
        public emFinanceProClass FinanceClass
        {
            get
            {
                return _financeClass;
            }
            set
            {
                // This reloads fls but does not rebind, so the grid keeps its old rows until
                // BindData is called.
                if (_financeClass != value)
                {
                    _financeClass = value;
                    GetDate();
                }
            }
        }
        bool _allowAdd = true;
        public bool AllowAdd
        {
            get
            {
                return _allowAdd;
            }
            // This only toggles the add link. The data source switch takes effect at the next
            // GetDate.
            set
            {
                _allowAdd = value;
                lnkAdd.Visible = value;
            }
        }
        /// <summary>
        /// 选择产品的类型范围
        /// </summary>
        [Description("选择产品的类型范围")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<emFinanceProType> TypeRange
        {
            get
            {
                return _typeRange;
            }
            set
            {
                _typeRange = value;
            }
        }
        #endregion


        private void UcStockPopup_Load(object sender, EventArgs e)
        {
            lnkAdd.Visible = _allowAdd;
        }



        /// <summary>
        /// Column 2 is colInfo, the link column; clicks on any other column choose the row.
        /// </summary>
        private void dvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 2)
            {
                SetSelect();
            }
        }
        /// <summary>
        /// CellContentClick fires only on the link text itself, so a click elsewhere in column 2
        /// does nothing.
        /// </summary>
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                ToIe();
            }
        }

        /// <summary>
        /// load for user
        /// </summary>
        public void GetDate()
        {
            // No business data is loaded inside the designer.
            if (DesignMode)
            {
                return;
            }
            if (AllowAdd)
            {
                switch (_financeClass)
                {
                    case emFinanceProClass.Fund:
                        fls = FinanceInfoSys.FundCache;
                        break;
                    case emFinanceProClass.Stock:
                        fls = FinanceInfoSys.StockCache;
                        break;
                    case emFinanceProClass.Gold:
                        fls = FinanceInfoSys.GoldCache;
                        break;
                    default:
                        // Any class other than Fund, Stock or Gold is rejected here.
                        throw new Exception("not exists the class!");
                }
            }
            else
            {
                // Without an account, an empty id is passed to the lookup.
                fls = new InvSys().GetAccPro(SelectedAcc == null ? "" : SelectedAcc.Id, "");
            }
        }      
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="k"></param>
        [Description("绑定数据")]
        public void BindData(string k)
        {
            if (fls == null)
            {
                GetDate();
            }
            // An empty keyword keeps everything. Otherwise a product matches if its code or name
            // contains k, or its PyCode starts with k; for example, "60" matches code "600000".
            var sk = k == string.Empty ? fls : fls.Where(a => a.Code.Contains(k) || a.Name.Contains(k) || a.PyCode.StartsWith(k));
            if (!_allowAdd)
            {
                // For account holdings, products with zero quantity are hidden.
                sk = sk.Where(a => a.Quantity != 0);
            }
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (var fl in sk)
            {
                // An empty TypeRange or one containing All lets every type through; otherwise the
                // product's type must be listed.
                if (_typeRange.Count <= 0
                    || _typeRange.Contains(emFinanceProType.All)
                    || _typeRange.Contains(fl.ProType)
                    )
                {
                    // Values follow the column order colCode, colName, colInfo, colId. The hidden
                    // colId is read back when a row is chosen.
                    dvUser.Rows.Add(fl.Code, fl.Name, "资讯", fl.ProId);
                }
            }
            dvUser.ResumeLayout();
        }
        public void Next(bool isUp)
        {
            Next(dvUser, isUp);
        }

        /// <summary>
        /// 选择上一行或下一行（债券的选择列表同用）
        /// </summary>
        internal static void Next(DataGridView dvUser, bool isUp)
        {
            // With no selected row there is nothing to move from, for example when the grid is
            // empty.
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            int i = dvUser.SelectedRows[0].Index;
            i = isUp ? --i : ++i;
            // The index is clamped to the grid: in a 5-row grid, Down from row 4 stays at 4, and
            // Up from row 0 stays at 0.
            if (i < 0)
                i = 0;
            if (i >= dvUser.Rows.Count)
                i = dvUser.Rows.Count - 1;
            dvUser.Rows[i].Selected = true;
            // Scrolls so that the newly selected row becomes the first visible one when it was off
            // screen.
            if (!dvUser.Rows[i].Displayed)
            {
                dvUser.FirstDisplayedScrollingRowIndex = i;
            }
        }
        public void SetSelect()
        {
            FinanceInfo fif = GetDvSelectRowFinanceInfo();
            // With no row selected, the host stays open and keeps its previous product.
            if (fif == null)
            {
                return;
            }
            _hostControl.SelectFinance = fif;
            _hostControl.Close();
        }

        #region 通用处理相关

        /// <summary>
        /// 获取dv选中行
        /// </summary>
        private FinanceInfo GetDvSelectRowFinanceInfo()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return null;
            }
            DataGridViewRow row = dvUser.SelectedRows[0];
            string proId = row.Cells["colId"].Value.ToString();
            FinanceInfo fif;
            // The account lookup is used only when adding is off and an account is set; otherwise
            // the product comes from the class cache by id.
            if (_allowAdd || SelectedAcc == null)
            {
                switch (_financeClass)
                {
                    case emFinanceProClass.Fund:
                        fif = FinanceInfoSys.GetFundFormCache(proId);
                        break;
                    case emFinanceProClass.Stock:
                        fif = FinanceInfoSys.GetStackFormCache(proId);
                        break;
                    case emFinanceProClass.Gold:
                        fif = FinanceInfoSys.GetGoldFormCache(proId);
                        break;
                    default:
                        throw new Exception("not exist the class");
                }
            }
            else
            {
                fif = new InvSys().GetTransPro(SelectedAcc.Id, proId);
            }
            return fif;
        }
        /// <summary>
        /// 打开资讯页面
        /// </summary>
        private void ToIe()
        {
            FinanceInfo fif = GetDvSelectRowFinanceInfo();
            if (fif == null)
            {
                return;
            }
            // Open-end funds get the fund info page; every other type, gold included, uses the
            // stock one.
            string url = Selvetix.Tally.TallyNet.InfoUrl.GetInfoUrl(fif.ProType == emFinanceProType.开放基金 ? emAccType.Fund.ToString() : emAccType.Stock.ToString(), fif.Code);
            // No page is opened when no URL is found for the code.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            System.Diagnostics.Process.Start(url);
        }
        #endregion

        private void lnkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._hostControl.Close();
            // The host must also implement IFinanceAddEdit, or the cast throws before the form
            // opens.
            new Admin.Finance.FrmInfoAdd(
                (Admin.Finance.IFinanceAddEdit)this._hostControl
                , this._financeClass).ShowDialog();
        }

        private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _hostControl.Close();

            // Stock is the default and stays for the Stock class; Fund and Gold replace it. The
            // name ends the form spec passed to SetInnerForm.
            string stockName = "Stock";
            switch (_financeClass)
            {
                case emFinanceProClass.Fund:
                    stockName = "Fund";
                    break;
                case emFinanceProClass.Gold:
                    stockName = "Gold";
                    break;
            }
            WinUIComm.SetInnerForm("Selvetix.Tally.WinUI.Admin.FrmSet,Finance.FrmSet^Frm" + stockName);
        }


    }
}
