// Client proxy of the server's HK service (ZJGL_RZZL_HKWebSer.asmx): repayments of a contract's plan. Synchronous
// document/literal calls; the address is ServerURL of App.config (ClientURLReset) + the service path. Also the
// results of its asynchronous calls, which the delegates beside it name.
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ZJGL_RZZL_HKWebSerSoap", Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_HKWebSer : SoapHttpClientProtocol
    {
        private readonly string address = ClientURLReset.ServerURL + "/ZJGL_RZZL_HKWebSer.asmx";

        public ZJGL_RZZL_HKWebSer()
        {
            Url = address;
        }

        /// <summary>Deletes a repayment (ZJRZZLFHK_NM); errMsg is "" when done.</summary>
        [SoapDocumentMethod("http://tempuri.org/delHk", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool delHk(string nm, out string errMsg)
        {
            object[] results = Invoke("delHk", new object[] { nm });
            errMsg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Saves the unreviewed repayments of ds.Tables[0] (an empty NM is a new one); errMsg is "" when done.</summary>
        [SoapDocumentMethod("http://tempuri.org/saveHkList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool saveHkList(DataSet ds, out string errMsg)
        {
            object[] results = Invoke("saveHkList", new object[] { ds });
            errMsg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Reviews a repayment as fhr, or takes the review back with fhr "".</summary>
        [SoapDocumentMethod("http://tempuri.org/fhHkList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool fhHkList(string nm, string fhr, out string errMsg)
        {
            object[] results = Invoke("fhHkList", new object[] { nm, fhr });
            errMsg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Terminates a contract whose plan is repaid.</summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateHtzt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UpdateHtzt(string htnm, string userName, out string errMsg)
        {
            object[] results = Invoke("UpdateHtzt", new object[] { htnm, userName });
            errMsg = (string)results[1];
            return (bool)results[0];
        }
    }

    /// <summary>The result of a finished asynchronous call of the HK service: its return value and errMsg.</summary>
    public class HKWebSerCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal HKWebSerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (bool)results[0];
            }
        }

        public string errMsg
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[1];
            }
        }
    }

    public class UpdateHtztCompletedEventArgs : HKWebSerCompletedEventArgs
    {
        internal UpdateHtztCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class delHkCompletedEventArgs : HKWebSerCompletedEventArgs
    {
        internal delHkCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class fhHkListCompletedEventArgs : HKWebSerCompletedEventArgs
    {
        internal fhHkListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class saveHkListCompletedEventArgs : HKWebSerCompletedEventArgs
    {
        internal saveHkListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
