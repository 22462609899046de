namespace BaseClient.CommonService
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
    [WebServiceBinding(Name = "CommonWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class CommonWebService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/GetTableId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long GetTableId(string arg_tablename)
        {
            object[] results = this.Invoke("GetTableId", new object[] {
                        arg_tablename});
            return ((long)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ExcStr", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExcStr(string arg_sql)
        {
            object[] results = this.Invoke("ExcStr", new object[] {
                        arg_sql});
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetServerDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetServerDate()
        {
            object[] results = this.Invoke("GetServerDate", new object[0]);
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnString", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ReturnString(string tempStrSQL)
        {
            object[] results = this.Invoke("ReturnString", new object[] {
                        tempStrSQL});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Login", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Login(string userno, string password)
        {
            object[] results = this.Invoke("Login", new object[] {
                        userno,
                        password});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnDataSetPara", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] ReturnDataSetPara(string tempStrSQL, string[] paras)
        {
            object[] results = this.Invoke("ReturnDataSetPara", new object[] {
                        tempStrSQL,
                        paras});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ExcPara", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExcPara(string[] sqls, string[] paras)
        {
            object[] results = this.Invoke("ExcPara", new object[] {
                        sqls,
                        paras});
            return ((int)(results[0]));
        }
    }
}
