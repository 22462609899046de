namespace OrderLogic.OrderFileService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "FileManageWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class FileManageWebService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/Decompress", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Decompress([XmlElement(DataType = "base64Binary")] byte[] data, string direct, string fileName)
        {
            object[] results = this.Invoke("Decompress", new object[] {
                        data,
                        direct,
                        fileName});
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Compress", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Compress(string direct, string fileName)
        {
            object[] results = this.Invoke("Compress", new object[] {
                        direct,
                        fileName});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/FileExists", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool FileExists(string direct, string fileName)
        {
            object[] results = this.Invoke("FileExists", new object[] {
                        direct,
                        fileName});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DelFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DelFile(string direct, string fileName)
        {
            this.Invoke("DelFile", new object[] {
                        direct,
                        fileName});
        }

        [SoapDocumentMethod("http://tempuri.org/RenameFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void RenameFile(string direct, string olefilename, string newfilename)
        {
            this.Invoke("RenameFile", new object[] {
                        direct,
                        olefilename,
                        newfilename});
        }

        [SoapDocumentMethod("http://tempuri.org/GetFiles", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetFiles(string direct)
        {
            object[] results = this.Invoke("GetFiles", new object[] {
                        direct});
            return ((byte[])(results[0]));
        }
    }
}
