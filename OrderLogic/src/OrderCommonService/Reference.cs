namespace OrderLogic.OrderCommonService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void DownFileCompletedEventHandler(object sender, DownFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void ExcStrCompletedEventHandler(object sender, ExcStrCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void ExecuteSqlCompletedEventHandler(object sender, ExecuteSqlCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetBillNoCompletedEventHandler(object sender, GetBillNoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetServerDateCompletedEventHandler(object sender, GetServerDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetTableIdCompletedEventHandler(object sender, GetTableIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetVerNoCompletedEventHandler(object sender, GetVerNoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void InsertLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void InsertUpdateFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void NowTimeCompletedEventHandler(object sender, NowTimeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void ReturnDataSetCompletedEventHandler(object sender, ReturnDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void ReturnStringCompletedEventHandler(object sender, ReturnStringCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void SetPdnoCompletedEventHandler(object sender, SetPdnoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdatePictureCompletedEventHandler(object sender, UpdatePictureCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void UserOnlineCompletedEventHandler(object sender, UserOnlineCompletedEventArgs e);
}
