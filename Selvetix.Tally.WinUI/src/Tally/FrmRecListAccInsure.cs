/*
 * Lists one insurance account's flow, renaming the in/out headers to premium/return wording.
 */
namespace Selvetix.Tally.WinUI.Tally
{
    /// <summary>
    /// 保险账户流水帐（Tag："账户ID*账户类型"）
    /// </summary>
    public sealed class FrmRecListAccInsure : FrmRecListAcc
    {
        public FrmRecListAccInsure()
        {
            this.DvMain.Columns["colIn"].HeaderText = "缴费/流入";
            this.DvMain.Columns["colOut"].HeaderText = "返还/流出";
        }
    }
}
