using Selvetix.Tally.DataInfo;
using System.Windows.Forms;
using Selvetix.Tally.Business;
using Selvetix.Tally.WinUI.Comm;
using Selvetix.Tally.WinUI.Module;

namespace Selvetix.Tally.WinUI.Tally
{
    public sealed partial class FrmTallyTran : FrmTallyBase
    {




    }
}
