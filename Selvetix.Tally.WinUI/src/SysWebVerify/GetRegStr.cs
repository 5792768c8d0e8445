namespace Selvetix.Tally.WinUI.SysWebVerify
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public delegate void GetRegStrCompletedEventHandler(object sender, GetRegStrCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public delegate void VerifySysUpdateCompletedEventHandler(object sender, VerifySysUpdateCompletedEventArgs e);
}
