namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void delLvbgListCompletedEventHandler(object sender, delLvbgListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void fhLvbgCompletedEventHandler(object sender, fhLvbgCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void getLvbgListCompletedEventHandler(object sender, getLvbgListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void plbgCompletedEventHandler(object sender, plbgCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void saveLvbgListCompletedEventHandler(object sender, saveLvbgListCompletedEventArgs e);
}
