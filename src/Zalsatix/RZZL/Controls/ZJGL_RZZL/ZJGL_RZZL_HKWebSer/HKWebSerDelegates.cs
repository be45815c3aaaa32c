namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void UpdateHtztCompletedEventHandler(object sender, UpdateHtztCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void delHkCompletedEventHandler(object sender, delHkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void fhHkListCompletedEventHandler(object sender, fhHkListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void saveHkListCompletedEventHandler(object sender, saveHkListCompletedEventArgs e);
}
