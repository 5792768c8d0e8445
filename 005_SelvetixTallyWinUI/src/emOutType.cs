#region using引用

using Selvetix.Tally.Business.SysParam;
using Selvetix.Tally.Business.User;
using Selvetix.Utility;
using Microsoft.Win32;
using Selvetix.Tally.Business.System;
using Selvetix.Tally.Business.Db;

#endregion

namespace Selvetix.Tally.WinUI
{
    /// <summary>
    /// Output formats for export.
    /// </summary>
    public enum emOutType
    {
        Excel,
        Word,
        Html
    }
}
