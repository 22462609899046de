namespace OrderLogic.OrderCommonService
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
        /// <summary>
        /// An empty address (what OrderService gets while its address strings are hidden) leaves the
        /// proxy without one, so its calls fail instead of its construction.
        /// </summary>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (value != "")
                {
                    base.Url = value;
                }
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnDataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] ReturnDataSet(string tempStrSQL)
        {
            object[] results = this.Invoke("ReturnDataSet", new object[] {
                        tempStrSQL});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ExecuteSql", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int ExecuteSql(string tempStrSQL)
        {
            object[] results = this.Invoke("ExecuteSql", new object[] {
                        tempStrSQL});
            return ((int)(results[0]));
        }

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

        [SoapDocumentMethod("http://tempuri.org/NowTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.DateTime NowTime()
        {
            object[] results = this.Invoke("NowTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ReturnString", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ReturnString(string tempStrSQL)
        {
            object[] results = this.Invoke("ReturnString", new object[] {
                        tempStrSQL});
            return ((string)(results[0]));
        }
    }
}
