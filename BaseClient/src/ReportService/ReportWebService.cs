namespace BaseClient.ReportService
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
    [WebServiceBinding(Name = "ReportWebServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ReportWebService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/Accoun", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Accoun(string csno, string bgdate, string eddate, string feetype, string dept)
        {
            object[] results = this.Invoke("Accoun", new object[] {
                        csno,
                        bgdate,
                        eddate,
                        feetype,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AccounSummary", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] AccounSummary(string csno, string bgdate, string eddate, string feetype, string dept)
        {
            object[] results = this.Invoke("AccounSummary", new object[] {
                        csno,
                        bgdate,
                        eddate,
                        feetype,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AccounDept", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] AccounDept(string csno, string bgdate, string eddate, string feetype, string dept)
        {
            object[] results = this.Invoke("AccounDept", new object[] {
                        csno,
                        bgdate,
                        eddate,
                        feetype,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Account_Log", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Account_Log(string kai_name, string account, string auditing, string bgdate, string eddate)
        {
            object[] results = this.Invoke("Account_Log", new object[] {
                        kai_name,
                        account,
                        auditing,
                        bgdate,
                        eddate});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/TruckProfit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] TruckProfit(string carno, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("TruckProfit", new object[] {
                        carno,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ProfitDept", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] ProfitDept(string carno, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("ProfitDept", new object[] {
                        carno,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ProfitSummary", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] ProfitSummary(string carno, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("ProfitSummary", new object[] {
                        carno,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SubjectSum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] SubjectSum(string bgsubjectcode, string edsubjectcode, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("SubjectSum", new object[] {
                        bgsubjectcode,
                        edsubjectcode,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SumAccount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] SumAccount(string bgsubjectcode, string edsubjectcode, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("SumAccount", new object[] {
                        bgsubjectcode,
                        edsubjectcode,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SubjectBalance", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] SubjectBalance(string bgsubjectcode, string edsubjectcode, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("SubjectBalance", new object[] {
                        bgsubjectcode,
                        edsubjectcode,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ThreeColumnAccount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] ThreeColumnAccount(string bgsubjectcode, string edsubjectcode, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("ThreeColumnAccount", new object[] {
                        bgsubjectcode,
                        edsubjectcode,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/MulColumnAccount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] MulColumnAccount(string bgsubjectcode, string bgdate, string eddate, string dept)
        {
            object[] results = this.Invoke("MulColumnAccount", new object[] {
                        bgsubjectcode,
                        bgdate,
                        eddate,
                        dept});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AssetsOwes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] AssetsOwes(int year, int month)
        {
            object[] results = this.Invoke("AssetsOwes", new object[] {
                        year,
                        month});
            return ((byte[])(results[0]));
        }

        [WebMethod(MessageName = "AssetsOwes1")]
        [SoapDocumentMethod("http://tempuri.org/AssetsOwes1", RequestElementName = "AssetsOwes1", RequestNamespace = "http://tempuri.org/", ResponseElementName = "AssetsOwes1Response", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AssetsOwes1Result", DataType = "base64Binary")]
        public byte[] AssetsOwes(string dept, int year, int month)
        {
            object[] results = this.Invoke("AssetsOwes1", new object[] {
                        dept,
                        year,
                        month});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Profit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Profit(int year, int month)
        {
            object[] results = this.Invoke("Profit", new object[] {
                        year,
                        month});
            return ((byte[])(results[0]));
        }

        [WebMethod(MessageName = "Profit1")]
        [SoapDocumentMethod("http://tempuri.org/Profit1", RequestElementName = "Profit1", RequestNamespace = "http://tempuri.org/", ResponseElementName = "Profit1Response", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("Profit1Result", DataType = "base64Binary")]
        public byte[] Profit(string dept, int year, int month)
        {
            object[] results = this.Invoke("Profit1", new object[] {
                        dept,
                        year,
                        month});
            return ((byte[])(results[0]));
        }
    }
}
