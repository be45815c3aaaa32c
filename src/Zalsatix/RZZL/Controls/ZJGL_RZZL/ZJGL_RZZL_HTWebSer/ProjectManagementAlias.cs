// Client proxy of the server's HT service, under the second namespace the forms use
// (Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer): a thin subclass of the one proxy class.
namespace Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer
{
    public class ZJGL_RZZL_HTWebSer : global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer
    {
    }
}
