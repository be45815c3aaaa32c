// Client proxy of the server's ZTBG service (ZJGL_RZZL_ZTBGWebSer.asmx, stubs/Server/ZTBGWebSer.cs): contract status
// changes, through the same getYDHTInf / SaveYDHTInf calls as the HT service; only the service path differs.
using System;
using System.ComponentModel;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_ZTBGWebSer
{
    public class ZJGL_RZZL_ZTBGWebSer : ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer
    {
        public ZJGL_RZZL_ZTBGWebSer()
        {
            Url = ClientURLReset.ServerURL + "/ZJGL_RZZL_ZTBGWebSer.asmx";
        }
    }

    /// <summary>The event data of the asynchronous calls the delegates name (no form makes one).</summary>
    public class getYDHTInfCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal getYDHTInfCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }

    public class SaveYDHTInfCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SaveYDHTInfCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }
}
