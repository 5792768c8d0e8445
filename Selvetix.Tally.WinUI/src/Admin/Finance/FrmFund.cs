/*
 * Lists open funds in a grid, filtered by the search box, and lets the user add, edit, reprice and
 * delete them. BindDate rebuilds every row from FinanceInfoSys.Get on load, on each search text
 * change or search-button click, on refresh, and after a successful online update. Add and edit
 * open FrmInfoAdd with this form as owner, and ReSet reselects the saved row afterwards. Price
 * edits and deletes change only the selected row. Every lookup uses the ProId held in the hidden
 * ID column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selvetix.Comm.WinControlComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Admin.Finance
{
    /// <summary>
    /// 开放基金代码及价格
    /// </summary>
    public sealed partial class FrmFund : FrmInnerBase, IFinanceAddEdit
    {
        public FrmFund()
        {
            InitializeComponent();
        }

        private void FrmFund_Load ( object sender, EventArgs e )
        {
            BindDate (  );
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because the box must be visible before it can
        /// take focus.
        /// </summary>
        private void FrmFund_Shown ( object sender, EventArgs e )
        {
            tsTxtSearch.Focus (  );
        }

        /// <summary>
        /// Clears and refills the grid inside a layout suspension; an empty search box passes an
        /// empty string to the query.
        /// </summary>
        private void BindDate ()
        {
            dvUser.SuspendLayout ();
            dvUser.Rows.Clear ();
            var list = FinanceInfoSys.Get ( emFinanceProType.All, emFinanceProClass.Fund,
                tsTxtSearch.Text.Trim(  ) );
            foreach (var item in list)
            {
                // Values must follow the grid's column order: ID, code, name, pinyin, price, date.
                dvUser.Rows.Add ( item.ProId, item.Code, item.Name, item.PyCode, item.Price, item.UpdateDate );
            }
            // Clearing the current cell means no row starts out focused after a rebind.
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout ();
        }

        private void tsBtnAdd_Click ( object sender, EventArgs e )
        {
            var frm = new FrmInfoAdd ( this, emFinanceProClass.Fund );
            frm.ShowDialog (  );
        }

        private void tsbtnEdit_Click ( object sender, EventArgs e )
        {
            Edit (  );
        }

        private void tsbtnEditPrice_Click ( object sender, EventArgs e )
        {
            EditPrice (  );
        }

        private void Edit ()
        {
            // The grid disallows multi-select, so index 0 is the only selected row.
            if (dvUser.SelectedRows.Count < 1)return;
            var frm = new FrmInfoAdd ( this, emFinanceProClass.Fund, dvUser.SelectedRows[0].Cells["colId"].Value.ToString(  ) );
            frm.ShowDialog (  );
        }

        /// <summary>
        /// 编辑后
        /// </summary>
        public void ReSet ( FinanceInfo i )
        {
            lblMsg.DisMsg ( "保存成功" );
            // Setting Text to empty raises TextChanged, which rebinds, so either branch rebinds
            // exactly once.
            if (tsTxtSearch.Text.Trim(  ) != string.Empty)
            {
                tsTxtSearch.Text = "";
            }
            else
            {
                BindDate (  );
            }
            // Reselects the saved fund by ProId and scrolls to it if off screen; stops at the
            // first match.
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                if (row.Cells["colId"].Value.ToString() == i.ProId)
                {
                    row.Selected = true;
                    if (!row.Displayed)
                    {
                        dvUser.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                    break;
                }
            }
        }

        private void dvUser_CellDoubleClick (object sender, DataGridViewCellEventArgs e )
        {
            // Header double-clicks report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            Edit (  );
        }

        private void EditPrice ()
        {
            if (dvUser.SelectedRows.Count < 1)return;
            var row = dvUser.SelectedRows[0];
            var id = row.Cells["colId"].Value.ToString();
            // Only a dialog result of OK counts as a save; cancelling leaves the row unchanged.
            if (new FrmEditPrice ( id ).ShowDialog (  ) != DialogResult.OK) return;
            lblMsg.DisMsg ( "保存成功！" );
            //更新此行数据
            row.Cells["colPrice"].Value = new FinanceInfoSys (  ).GetOne ( id ).Price;
        }

        private void Del ()
        {
            if (dvUser.SelectedRows.Count < 1)
                return;
            var dr = dvUser.SelectedRows[0];
            var name = dr.Cells["colName"].Value.ToString();
            if (MessageBoxMy.MsgBoxMy ( this, "确定删除 " + name + "?", "删除提示", MessageBoxMy.emMsgIcon.Warning, false ) != DialogResult.OK)
                return;
            // On failure the row stays in the grid and nothing is logged.
            if (!new FinanceInfoSys (  ).Del ( dr.Cells["colId"].Value.ToString (  ), emFinanceProClass.Fund ))
            {
                lblMsg.DisMsg ( "删除失败！" );
                return;
            }
            LogSys.Add ( "删除开放基金资料：" + name, WinUI.Comm.WinUIConfig.UserName );
            lblMsg.DisMsg ( "删除成功！" );
            // The row is removed only after the delete succeeded and was logged.
            dvUser.Rows.Remove ( dr );
        }

        private void dvUser_KeyDown ( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Delete)
                Del (  );
        }

        private void tsBtnDel_Click ( object sender, EventArgs e )
        {
            Del (  );
        }

        private void 刷新ToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            BindDate (  );
        }

        private void tsTxtSearch_TextChanged ( object sender, EventArgs e )
        {
            BindDate (  );
        }

        private void lnkUpdate_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
        {
            var frm=new FrmUpdateOneFile ( emUpdateType.Finance );
            // The list is rebound only when the update dialog returns OK.
            if (frm.ShowDialog ( this ) == DialogResult.OK)
            {
                lblMsg.DisMsg ( "更新成功" );
                BindDate (  );
            }
        }
    }
}
