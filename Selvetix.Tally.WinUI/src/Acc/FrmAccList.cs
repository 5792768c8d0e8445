/*
 * Provides the account list page of the admin area: a grid of accounts whose selected row drives
 * every action here. Selecting a row pushes that account's id to FrmAdmin.BindAccInfo. Edit,
 * transfer, balance, state, delete and merge actions open modal dialogs. After a confirmed dialog,
 * most actions show a message through FrmAdmin.DisMsg, call the virtual BindList to refresh, and
 * reselect the same account with SetRowSelect. Account details come from the shared
 * AccSys.AccBriefCache, keyed by the value of the grid's colId cell, and row order is changed by
 * swapping colSort values through AccSys.SetSort.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Tally.WinUI.Properties;
using Selvetix.Tally.WinUI.Tally;

namespace Selvetix.Tally.WinUI.Acc
{
    internal class FrmAccList : FrmInnerBase
    {
        /// <summary>
        /// The grid is not created in this class; Load, SetRowSelect and every action read it, so
        /// it must be assigned, either by a subclass or through DvMain, before the form loads.
        /// </summary>
        private DataGridViewMy _dvMain;

        /// <summary>
        /// Host form that receives every status message and account-info refresh; it must be set
        /// before any row is selected or any action runs.
        /// </summary>
        private FrmAdmin _frmAdmin;

        protected DataGridViewMy DvMain
        {
            get { return _dvMain; }
            set { _dvMain = value; }
        }

        public FrmAdmin FrmAdmin
        {
            get { return _frmAdmin; }
            set { _frmAdmin = value; }
        }

        /// <summary>
        /// Id last passed to BindAccInfo by the selection handler; starting empty lets the first
        /// real selection always bind.
        /// </summary>
        private string _oldAccId = "";

        public FrmAccList()
        {
            Load += FrmAccList_Load;
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor, and skipped in the designer,
        /// so they run only on a live grid; Select gives the grid focus so the Delete key reaches
        /// its KeyDown handler.
        /// </summary>
        private void FrmAccList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            _dvMain.Select();
            _dvMain.SelectionChanged += _dvMain_SelectionChanged;
            _dvMain.CellDoubleClick += _dvMain_CellDoubleClick;
            _dvMain.KeyDown += _dvMain_KeyDown;
            BindList();
        }

        private void _dvMain_SelectionChanged(object sender, EventArgs e)
        {
            // Selection can be empty while the grid is cleared or rebound.
            if (_dvMain.SelectedRows.Count < 1)
                return;
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            // Skips rebinding when the selection moves within the same account, for example after
            // BindList reselects it.
            if (_oldAccId == id)
                return;
            _oldAccId = id;
            FrmAdmin.BindAccInfo(id);
        }

        private void _dvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Del();
            }
        }

        private void _dvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex == -1)
                return;
            Edit();
        }

        /// <summary>
        /// Display filter values stored with defaults "all" and "using"; this class only holds
        /// them.
        /// </summary>
        private string _disPerId = "all";
        public string DisPerId
        {
            get { return _disPerId; }
            set { _disPerId = value; }
        }

        private string _disAccStatu = "using";
        public string DisAccStatu
        {
            get { return _disAccStatu; }
            set { _disAccStatu = value; }
        }

        private AccTypeItem _disAccType;

        public AccTypeItem DisAccType
        {
            get { return _disAccType; }
            set { _disAccType = value; }
        }

        /// <summary>
        /// Maps Normol to the normal icon and Logout to the closed icon; any other state falls back
        /// to the normal icon.
        /// </summary>
        protected Image GetStateImg(emAccState state)
        {
            switch (state)
            {
                case emAccState.Normol:
                    return Resources.acc;
                case emAccState.Logout:
                    return Resources.acc_close;
            }
            return Resources.acc;
        }

        /// <summary>
        /// The base version loads no rows; it only clears the sort arrow of the sorted column, so
        /// an old header sort is not shown over freshly ordered data.
        /// </summary>
        public virtual void BindList()
        {
            if (DvMain.SortedColumn != null)
                DvMain.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }


        protected void SetDvMainCellFontColorRed(int rowIndex, int cellIndex)
        {
            DvMain.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
            DvMain.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
        }

        protected void SetDvMainCellToolTipText(int rowIndex, int cellIndex, string txt)
        {
            DvMain.Rows[rowIndex].Cells[cellIndex].ToolTipText = txt;
        }

        /// <summary>
        /// Reselects an account after a rebind by matching colId; if no row matches, nothing
        /// changes. Column 1 is used for CurrentCell, and the grid scrolls only when the row is
        /// off-screen.
        /// </summary>
        public void SetRowSelect(string accId)
        {
            foreach (DataGridViewRow row in _dvMain.Rows)
            {
                if (row.Cells["colId"].Value.ToString() != accId)
                    continue;
                _dvMain.CurrentCell = row.Cells[1];
                if (!row.Displayed)
                    _dvMain.FirstDisplayedScrollingRowIndex = row.Index;
                // Row 0 is bound directly instead of relying on SelectionChanged, which skips an
                // id equal to _oldAccId.
                if (row.Index == 0)
                    _frmAdmin.BindAccInfo(accId);
                break;
            }
        }


        /// <summary>
        /// Opens the edit dialog that matches the cached account type, passing the host form and
        /// account id. Insurance accounts are loaded first and dispatched on their insurance
        /// subtype. Any type without a case throws.
        /// </summary>
        public void Edit()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = _dvMain.SelectedRows[0];
            string id = row.Cells["colId"].Value.ToString();
            AccBrief brief = AccSys.AccBriefCache[id];
            switch (brief.AccType)
            {
                case emAccType.Money:
                    new FrmAddMoney(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.OtherFunds:
                    new FrmAddOtherFunds(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.DepositCurr:
                    new FrmAddDepositCurr(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.MoreAccCard:
                    new FrmAddMoreAccCard(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.GoodsAssets:
                    new FrmAddGoodsAssets(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Stock:
                    new FrmAddStock(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Fund:
                    new FrmAddFund(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.BankFinancing:
                    new FrmAddBankFinancing(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Bonds:
                    new FrmAddBonds(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Gold:
                    new FrmAddGold(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.OtherInvest:
                    new FrmAddOtherInvest(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.DepositFixed:
                    new FrmAddDepositFixed(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.House:
                    new FrmAddHouse(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.ForeignCurrency:
                    new FrmAddForeignCurrency(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Insure:
                    // Insurance dialogs take the full loaded record rather than the id; 社保 gets
                    // the social dialog, the three commercial kinds share one dialog, and every
                    // other subtype uses FrmInsureSocialOne.
                    var insureInfo = new AccInsureSys().GetOne(id);
                    switch (insureInfo.IseType)
                    {
                        case emInsureType.社保:
                            new FrmAddInsureSocial(_frmAdmin, insureInfo).ShowDialog();
                            break;
                        case emInsureType.人身保险:
                        case emInsureType.投资分红保险:
                        case emInsureType.财产保险:
                            new FrmAddInsureBus(_frmAdmin, insureInfo).ShowDialog();
                            break;
                        default:
                            new FrmInsureSocialOne(_frmAdmin, insureInfo).ShowDialog();
                            break;
                    }
                    break;
                case emAccType.CreditCard:
                    new FrmAddCreditCard(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Claims:
                    new FrmAddClaims(_frmAdmin, id).ShowDialog();
                    break;
                case emAccType.Debt:
                    new FrmAddDebt(_frmAdmin, id).ShowDialog();
                    break;
                default:
                    throw new Exception("not exist the accType!");
            }
        }


        public void Tran()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            AccBrief brief = AccSys.AccBriefCache[id];
            // Only types accepted by AccHelper.IsCanTran may be converted; any other type shows a
            // message and opens no dialog.
            if (!AccHelper.IsCanTran(brief.AccType))
            {
                _frmAdmin.DisMsg("只有‘活期存款、定期存款、其他资金、信用卡’账户可以转换账户类型");
                return;
            }
            var form = new FrmTran(FrmAdmin, brief);
            form.ShowDialog(this);
        }

        /// <summary>
        /// Opens the state-setting dialog; on OK it refreshes and reselects the account so the grid
        /// and info panel show the new state.
        /// </summary>
        public void SetStat()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            var form = new FrmSetStat(id);
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
            _frmAdmin.DisMsg("设置表外状态成功!");
            BindList();
            SetRowSelect(id);
        }

        public void ReComp()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();

            AccBrief brief = AccSys.AccBriefCache[id];

            // Goods and investment accounts are refused before the recalculation dialog opens.
            if (brief.IsGoods || brief.IsInv)
            {
                _frmAdmin.DisMsg("投资、固定资产账户禁止重新计算余额！");
                return;
            }

            var form = new FrmReCompBalance(brief);
            form.ShowDialog(this);
            if (form.DialogResult != DialogResult.OK)
                return;
            _frmAdmin.DisMsg("重新计算余额成功");
            BindList();
            SetRowSelect(id);
        }

        /// <summary>
        /// Checks by type whether the balance may be edited directly; a refused type shows a
        /// message and returns without opening a dialog. Types with no case here, such as Money or
        /// CreditCard, go straight to FrmBalanceEdit.
        /// </summary>
        public void EditBalance()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = _dvMain.SelectedRows[0];
            string id = row.Cells["colId"].Value.ToString();
            AccBrief brief = AccSys.AccBriefCache[id];
            switch (brief.AccType)
            {
                case emAccType.MoreAccCard:
                    _frmAdmin.DisMsg("多户卡余额为子账户余额和，无需调整！");
                    return;
                case emAccType.Stock:
                case emAccType.Fund:
                case emAccType.BankFinancing:
                case emAccType.Bonds:
                    AccInvInfo inv = new AccInvSys().GetOne(id);
                    // An investment account may be adjusted here only when it is its own money
                    // account; if it points to a different money account, that account must be
                    // adjusted instead.
                    if (inv.MoneyAccId != id)
                    {
                        _frmAdmin.DisMsg("此投资账户有其他资金账户，请调整其资金账户余额！");
                        return;
                    }
                    break;
                case emAccType.GoodsAssets:
                case emAccType.House:
                case emAccType.OtherInvest:
                    _frmAdmin.DisMsg("此类账户应使用记账中的调整成本、估值进行余额调整！");
                    return;
                case emAccType.Claims:
                case emAccType.Debt:
                    _frmAdmin.DisMsg("债权债务账户禁止调整余额，请使用记账中的追加、坏账等功能进行调整！");
                    return;
                case emAccType.Insure:
                    // A directory insurance account sums its children, so only child accounts are
                    // editable.
                    if (brief.IsDir)
                    {
                        _frmAdmin.DisMsg("社保主账户余额为子账户之和，无需调整！");
                        return;
                    }
                    break;
            }
            var form = new FrmBalanceEdit(brief);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            _frmAdmin.DisMsg("调整账户余额成功");
            BindList();
            SetRowSelect(id);
        }

        public void EditState()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = _dvMain.SelectedRows[0];
            string id = row.Cells["colId"].Value.ToString();
            var form = new FrmEditState(id);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            _frmAdmin.DisMsg("注销/启用账户成功");
            BindList();
            SetRowSelect(id);
        }

        /// <summary>
        /// Deletion is refused while another account depends on this one; each check returns the
        /// dependent account's name in value for the message. Unlike the other actions, no reselect
        /// follows, because the row no longer exists.
        /// </summary>
        public void Del()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = _dvMain.SelectedRows[0];
            string id = row.Cells["colId"].Value.ToString();

            var sys = new AccSys();
            string value = "";
            if (sys.IsCreditCardTranAcc(id, out value))
            {
                _frmAdmin.DisMsg("此账户是‘" + value + "’的还款账户，禁止删除。或请更改还款账户！");
                return;
            }
            if (sys.IsInvMoneyAcc(id, out value))
            {
                _frmAdmin.DisMsg("此账户是‘" + value + "’的资金/贷款账户，禁止删除。或请更改资金/贷款账户！");
                return;
            }

            var form = new FrmDel(id, row.Cells["colName"].Value.ToString());
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            // Refreshes shared tally state after a successful delete, before the list is rebound.
            TallyHelper.CmsTally.SetTallyCms();
            _frmAdmin.DisMsg("删除账户成功");
            BindList();
        }

        /// <summary>
        /// Merging picks its accounts inside FrmUnite, so no row needs to be selected.
        /// </summary>
        public void Unite()
        {
            var form = new FrmUnite();
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            _frmAdmin.DisMsg("合并账户成功");
            BindList();
        }

        /// <summary>
        /// Replaces the current inner page with the record list for the selected account, embedded
        /// as a non-top-level child that fills the main panel. The new page is shown before the old
        /// inner form closes, and then it is stored as the current one.
        /// </summary>
        public void ToRecList()
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            string id = _dvMain.SelectedRows[0].Cells["colId"].Value.ToString();
            var form = new FrmRecList(id) { Size = WinUIConfig.MainForm.panMain.Size };
            form.TopLevel = false;
            form.Parent = WinUIConfig.MainForm.panMain;
            form.Dock = DockStyle.Fill;
            form.Show();
            if (WinUIConfig.InnerForm != null)
                WinUIConfig.InnerForm.Close();
            WinUIConfig.InnerForm = form;
        }

        /// <summary>
        /// isUp swaps with the next row (index + 1) and !isUp with the previous one, so each stops
        /// at its own grid edge. The result is 1 on success and -1 on a failed save. A 0 means the
        /// move was refused, and SortUp or SortDown has already shown that message.
        /// </summary>
        public void SetSort(bool isUp)
        {
            if (_dvMain.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = _dvMain.SelectedRows[0];
            if (isUp && row.Index == _dvMain.Rows.Count - 1)
                return;
            if (!isUp && row.Index == 0)
                return;
            string id = row.Cells["colId"].Value.ToString();
            var reslut = isUp ? SortUp(row) : SortDown(row);
            switch (reslut)
            {
                case 1:
                    LogSys.Add("设置账户排序", WinUIConfig.UserName);
                    BindList();
                    SetRowSelect(id);
                    _frmAdmin.DisMsg("设置排序成功");
                    break;
                case -1:
                    _frmAdmin.DisMsg("设置排序失败");
                    break;
            }
        }

        /// <summary>
        /// Finds the row to swap with and exchanges colSort values: the selected account takes the
        /// target row's sort value and the target takes the selected row's. A non-directory account
        /// cannot pass into a row of another type and another parent. A directory whose next row is
        /// its own child skips over all its children, so the whole group moves together.
        /// </summary>
        private int SortUp(DataGridViewRow r)
        {
            AccBrief brief = AccSys.AccBriefCache[r.Cells["colId"].Value.ToString()];
            int index = r.Index + 1;
            AccBrief brief2 = AccSys.AccBriefCache[_dvMain.Rows[index].Cells["colId"].Value.ToString()];
            if (brief.AccType != brief2.AccType && !brief.IsDir && brief2.PerentId != brief.PerentId)
            {
                _frmAdmin.DisMsg("已是子账户最后，不能向下啦。");
                return 0;
            }
            if (brief.IsDir && !brief2.IsDir && brief2.PerentId == brief.Id)//父
            {
                // Example: rows A(dir), A1, A2 (children of A), B; moving A starts at A1, steps
                // past A2 and stops on B, so A swaps sort values with B. The walk also stops on a
                // MoreAccCard row.
                while ((++index) < _dvMain.Rows.Count)
                {
                    brief2 = AccSys.AccBriefCache[_dvMain.Rows[index].Cells["colId"].Value.ToString()];
                    if (brief2.PerentId != brief.Id || brief2.AccType == emAccType.MoreAccCard)
                        //多户卡带子户显示
                        break;
                }
                // Still on a non-directory child of A means the walk hit the end of the grid or
                // stopped on a MoreAccCard child, so there is nothing to swap with.
                if (!brief2.IsDir && brief2.PerentId == brief.Id)//父
                {
                    _frmAdmin.DisMsg("已是父账户最后，不能向下啦。");
                    return 0;
                }
            }
            var sys = new AccSys();
            return (sys.SetSort(brief.Id, _dvMain.Rows[index].Cells["colSort"].Value.ToString(),
                                                 brief2.Id, r.Cells["colSort"].Value.ToString()))
                                                     ? 1
                                                     : -1;
        }

        /// <summary>
        /// Mirror of SortUp toward index - 1. A child cannot move above its own parent, and the
        /// swap partner is chosen by walking back to a directory row.
        /// </summary>
        private int SortDown(DataGridViewRow r)
        {
            AccBrief brief = AccSys.AccBriefCache[r.Cells["colId"].Value.ToString()];
            int index = r.Index - 1;
            AccBrief brief2 = AccSys.AccBriefCache[_dvMain.Rows[index].Cells["colId"].Value.ToString()];
            if (!brief.IsDir && brief.PerentId == brief2.Id)
            {
                _frmAdmin.DisMsg("已是子账户最前，不能向上啦。");
                return 0;
            }
            // A directory above a child row, or a child above a row with a different parent, walks
            // back to the nearest directory row; if none is found, the walk stops at row 0 and
            // that row is used.
            if ((brief.IsDir && brief2.PerentId != "") ||
                (!brief.IsDir && brief2.PerentId != brief.PerentId)) //父 或 子中，第一个子项
            {
                while (index > 0)
                {
                    index--;
                    brief2 = AccSys.AccBriefCache[_dvMain.Rows[index].Cells["colId"].Value.ToString()];
                    if (brief2.IsDir)
                        break;
                }
            }
            var sys = new AccSys();
            return (sys.SetSort(brief.Id, _dvMain.Rows[index].Cells["colSort"].Value.ToString(),
                                                 brief2.Id, r.Cells["colSort"].Value.ToString()))
                                                     ? 1
                                                     : -1;
        }
    }
}
