// Client proxy of the server's LVBG service (ZJGL_RZZL_LVBGWebSer.asmx, stubs/Server/LVBGWebSer.cs): the rate changes of
// a contract (ZJRZZLLL). Synchronous document/literal calls; the address is ServerURL of App.config (ClientURLReset) +
// the service path. Also the results of its asynchronous calls, which the delegates beside it name.
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ZJGL_RZZL_LVBGWebSerSoap", Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_LVBGWebSer : SoapHttpClientProtocol
    {
        private readonly string address = ClientURLReset.ServerURL + "/ZJGL_RZZL_LVBGWebSer.asmx";

        public ZJGL_RZZL_LVBGWebSer()
        {
            Url = address;
        }

        /// <summary>The rate changes of the contract HTNM (a KEY/VALUE row of Param.Tables[0]), ordered by XH.</summary>
        [SoapDocumentMethod("http://tempuri.org/getLvbgList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool getLvbgList(DataSet Param, out DataSet ds, out string msg)
        {
            object[] results = Invoke("getLvbgList", new object[] { Param });
            ds = (DataSet)results[1];
            msg = (string)results[2];
            return (bool)results[0];
        }

        /// <summary>Stores the rate change of inds.Tables[0] (an empty NM is a new one); ds is the contract's list again.</summary>
        [SoapDocumentMethod("http://tempuri.org/saveLvbgList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool saveLvbgList(DataSet inds, out DataSet ds, out string msg)
        {
            object[] results = Invoke("saveLvbgList", new object[] { inds });
            ds = (DataSet)results[1];
            msg = (string)results[2];
            return (bool)results[0];
        }

        /// <summary>Approves a rate change as fhr, or withdraws the approval with fhr "".</summary>
        [SoapDocumentMethod("http://tempuri.org/fhLvbg", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool fhLvbg(string nm, string fhr, out string msg)
        {
            object[] results = Invoke("fhLvbg", new object[] { nm, fhr });
            msg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Deletes a rate change that is not approved.</summary>
        [SoapDocumentMethod("http://tempuri.org/delLvbgList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool delLvbgList(string nm, out string msg)
        {
            object[] results = Invoke("delLvbgList", new object[] { nm });
            msg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Writes one approved rate change for each contract of htds.Tables[0]; errorStr lists the failed ones ("HTBH:reason|").</summary>
        [SoapDocumentMethod("http://tempuri.org/plbg", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool plbg(DataSet Param, DataSet htds, out string errorStr)
        {
            object[] results = Invoke("plbg", new object[] { Param, htds });
            errorStr = (string)results[1];
            return (bool)results[0];
        }
    }

    /// <summary>The result of a finished asynchronous call of the LVBG service: its return value and out values.</summary>
    public class LVBGWebSerCompletedEventArgs : AsyncCompletedEventArgs
    {
        protected readonly object[] results;

        internal LVBGWebSerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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

        protected object Out(int index)
        {
            RaiseExceptionIfNecessary();
            return results[index];
        }
    }

    public class delLvbgListCompletedEventArgs : LVBGWebSerCompletedEventArgs
    {
        internal delLvbgListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string msg { get { return (string)Out(1); } }
    }

    public class fhLvbgCompletedEventArgs : LVBGWebSerCompletedEventArgs
    {
        internal fhLvbgCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string msg { get { return (string)Out(1); } }
    }

    public class getLvbgListCompletedEventArgs : LVBGWebSerCompletedEventArgs
    {
        internal getLvbgListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public DataSet ds { get { return (DataSet)Out(1); } }
        public string msg { get { return (string)Out(2); } }
    }

    public class saveLvbgListCompletedEventArgs : LVBGWebSerCompletedEventArgs
    {
        internal saveLvbgListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public DataSet ds { get { return (DataSet)Out(1); } }
        public string msg { get { return (string)Out(2); } }
    }

    public class plbgCompletedEventArgs : LVBGWebSerCompletedEventArgs
    {
        internal plbgCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string errorStr { get { return (string)Out(1); } }
    }
}
