namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_ZTBGWebSer
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SaveYDHTInfCompletedEventHandler(object sender, SaveYDHTInfCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void getYDHTInfCompletedEventHandler(object sender, getYDHTInfCompletedEventArgs e);
}
