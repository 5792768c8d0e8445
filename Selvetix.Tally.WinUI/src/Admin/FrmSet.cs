/*
 * Hosts admin pages inside panMain, one at a time. Each link's Tag, or this form's own Tag at
 * load, names a form type under Selvetix.Tally.WinUI.Admin, and SetRightForm creates it as a
 * borderless child filling the panel, closing the page shown before.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;
using Selvetix.Comm.WinControlComm;

namespace Selvetix.Tally.WinUI.Admin
{
    public partial class FrmSet : FrmInnerBase
    {
        public FrmSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the page now shown, so SetRightForm can compare against it and close it.
        /// </summary>
        private Form _rightFormNow;

        private void FrmSet_Load(object sender, EventArgs e)
        {
            if (this.Tag == null || string.IsNullOrEmpty(this.Tag.ToString()))
            {
                return;
            }
            this.SetRightForm(this.Tag.ToString());
        }

        private void SetRightForm(string tag)
        {
            if (string.IsNullOrEmpty(tag))
            {
                return;
            }

            // The tag is "FormType" or "FormType^childTag". For example, "Sys.FrmSysSet" opens
            // Selvetix.Tally.WinUI.Admin.Sys.FrmSysSet with no child tag.
            string [] tagNow = tag.Split(new char[] { '^' });

            string formType = "Selvetix.Tally.WinUI.Admin." + tagNow[0];

            // Only the type name is compared, so a tag naming the page already shown returns early
            // even if its child tag differs, and that page keeps its state.
            if (_rightFormNow != null)
            {
                if (_rightFormNow.GetType().ToString() == formType)
                {
                    return;
                }
                _rightFormNow.Close();
            }

            Form frm = WinUIComm.CreatForm(formType);
            frm.Size = panMain.Size;
            // TopLevel must be false before Parent is set, as WinForms rejects a top-level form as
            // a child control.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = this.panMain;
            if (tagNow.Length > 1)
            {
                 frm.Tag = tagNow[1];
            }
            frm.Show();
            _rightFormNow = frm;
        }

        private void link_Click(object sender, EventArgs e)
        {
            // The cast throws for any sender that does not derive from UserControl.
            UserControl lnk = (UserControl)sender;
            if (lnk.Tag == null || string.IsNullOrEmpty(lnk.Tag.ToString()))
            {
                return;
            }
            this.SetRightForm(lnk.Tag.ToString());
        }

        private void lnkAbout_Click(object sender, EventArgs e)
        {
            // Opened modally, so the page in panMain stays as it is.
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }
    }
}
