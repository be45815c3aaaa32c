// Client proxy of the server's LVBG service, under the second namespace the forms use
// (Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_LVBGWebSer): a thin subclass of the one proxy class.
namespace Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_LVBGWebSer
{
    public class ZJGL_RZZL_LVBGWebSer : global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer.ZJGL_RZZL_LVBGWebSer
    {
    }
}
