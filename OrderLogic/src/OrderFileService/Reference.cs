namespace OrderLogic.OrderFileService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void CompressCompletedEventHandler(object sender, CompressCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void DecompressCompletedEventHandler(object sender, DecompressCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void DelFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void FileExistsCompletedEventHandler(object sender, FileExistsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetFilesCompletedEventHandler(object sender, GetFilesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void RenameFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
