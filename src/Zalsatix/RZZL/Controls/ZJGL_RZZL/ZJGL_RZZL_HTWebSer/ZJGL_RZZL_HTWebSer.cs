// Client proxy of the server's HT service (ZJGL_RZZL_HTWebSer.asmx, stubs/Server/HTWebSer.cs): contracts and their
// repayment plans. Synchronous document/literal calls; the address is ServerURL of App.config (ClientURLReset) + the service path.
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ZJGL_RZZL_HTWebSerSoap", Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_HTWebSer : SoapHttpClientProtocol
    {
        private readonly string address = ClientURLReset.ServerURL + "/ZJGL_RZZL_HTWebSer.asmx";

        public ZJGL_RZZL_HTWebSer()
        {
            Url = address;
        }

        /// <summary>Reads contracts and plans; Param.Tables[0] holds KEY/VALUE rows, FLAG first.</summary>
        [SoapDocumentMethod("http://tempuri.org/getYDHTInf", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool getYDHTInf(DataSet Param, out DataSet ds, out string errMsg)
        {
            object[] results = Invoke("getYDHTInf", new object[] { Param });
            ds = (DataSet)results[1];
            errMsg = (string)results[2];
            return (bool)results[0];
        }

        /// <summary>Saves, deletes and reviews a contract or its plan; ds goes out and comes back re-read.</summary>
        [SoapDocumentMethod("http://tempuri.org/SaveYDHTInf", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SaveYDHTInf(DataSet Param, ref DataSet ds, out string errMsg)
        {
            object[] results = Invoke("SaveYDHTInf", new object[] { Param, ds });
            ds = (DataSet)results[1];
            errMsg = (string)results[2];
            return (bool)results[0];
        }

        /// <summary>Generates and stores the repayment plan of a contract; "1" = done.</summary>
        [SoapDocumentMethod("http://tempuri.org/RZZLJXGS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string RZZLJXGS(string htnm, string htbh, string jxfs, string ksrq, string dqrq, int qs, out DataSet ds, out string errMsg)
        {
            object[] results = Invoke("RZZLJXGS", new object[] { htnm, htbh, jxfs, ksrq, dqrq, qs });
            ds = (DataSet)results[1];
            errMsg = (string)results[2];
            return (string)results[0];
        }

        /// <summary>Reads contracts and plans for the repayment-plan query (plan rows carry IFHK).</summary>
        [SoapDocumentMethod("http://tempuri.org/getHKJHInf", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool getHKJHInf(DataSet Param, out DataSet ds, out string errMsg)
        {
            object[] results = Invoke("getHKJHInf", new object[] { Param });
            ds = (DataSet)results[1];
            errMsg = (string)results[2];
            return (bool)results[0];
        }
    }
}
