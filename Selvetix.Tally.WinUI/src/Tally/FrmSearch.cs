/*
 * Gathers search conditions from this form's controls into a RecSearchSelectInfo and passes it to
 * the FrmRecList given at construction, whose Search method runs the query. On load it sets the
 * date range from DateTimeExt.GetStart_End and fills the record-type and thing boxes. RecTypes
 * must stay parallel to cbxRecType's items, because btnOk_Click maps the selected index back
 * through that array. btnOk_Click does not close the form, so several searches can be sent from
 * one opening.
 */
using System;
using System.Windows.Forms;
using Selvetix.Comm.SysComm;
using Selvetix.Tally.Business;
using Selvetix.Tally.DataInfo;

namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 流水帐按条件查询
    /// </summary>
    public sealed partial class FrmSearch : Form
    {
        /// <summary>
        /// The list form that receives every search. It is set once in the constructor.
        /// </summary>
        private readonly FrmRecList _frmList;

        // The items of cbxRecType, in the same order.
        private static readonly emRecType[] RecTypes = { emRecType.All, emRecType.General, emRecType.Chance, emRecType.Invest, emRecType.NoInv };

        public FrmSearch(FrmRecList frmList)
        {
            InitializeComponent();
            _frmList = frmList;
        }

        private void FrmSearch_Load(object sender, EventArgs e)
        {
            // d[0] becomes the begin date and d[1] the end date.
            DateTime[] d = DateTimeExt.GetStart_End(emDateRange.ThisFnMonth, DateTime.Now);
            dtpBegin.Value = d[0];
            dtpEnd.Value = d[1];
            cbxAcc.SetNullAsText("<全部>");
            // Items are added in RecTypes order, so item i stands for RecTypes[i]. Reordering only
            // one of the two would filter by the wrong type.
            foreach (emRecType t in RecTypes)
            {
                cbxRecType.Items.Add(TallyHelper.GetRecTypeName(t));
            }
            // The first entry is emRecType.All, so the default search sets no type filter.
            cbxRecType.SelectedIndex = 0;
            foreach (string t in ThingSys.ThingAll)
            {
                cbxThing.Items.Add(t);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            RecSearchSelectInfo s = new RecSearchSelectInfo();
            // The whole end day is included.
            s.DateRange = new DateTime[] { dtpBegin.Value.Date, dtpEnd.Value.ToDayEnd() };
            s.Acc = cbxAcc.SelectedAcc;
            s.Cate = cbxCate.SelectedCate;
            // "<无>" in the person box means no person filter.
            s.PerId = cbxPer.SelectedID == "" ? "all" : cbxPer.SelectedID;
            s.RecType = RecTypes[cbxRecType.SelectedIndex];
            // Thing, remark and the money bounds are sent as trimmed text without being parsed
            // here. An empty box gives an empty string.
            s.Thing = cbxThing.Text.Trim();
            s.Remark = txtRemark.Text.Trim();
            s.MinMoney = txtMin.Text.Trim();
            s.MaxMoney = txtMax.Text.Trim();
            _frmList.Search(s);
        }

        /// <summary>
        /// 清除分类条件
        /// </summary>
        private void lnkCateAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both the selection and the text are cleared, so the box shows nothing and
            // btnOk_Click reads a null category.
            cbxCate.SelectedCate = null;
            cbxCate.Text = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
