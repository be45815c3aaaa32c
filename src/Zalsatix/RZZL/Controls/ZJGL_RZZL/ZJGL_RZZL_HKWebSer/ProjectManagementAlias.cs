// Client proxy of the server's HK service, under the second namespace the forms use
// (Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HKWebSer): a thin subclass of the one proxy class.
namespace Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HKWebSer
{
    public class ZJGL_RZZL_HKWebSer : global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer.ZJGL_RZZL_HKWebSer
    {
    }
}
