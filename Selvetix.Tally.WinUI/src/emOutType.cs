/*
 * Output formats for export: Excel, Word or HTML.
 */
#region using引用

using Microsoft.Win32;

#endregion

namespace Selvetix.Tally.WinUI
{
    public enum emOutType
    {
        Excel,
        Word,
        Html
    }
}
