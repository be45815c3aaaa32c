using System.Windows.Forms;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>Opens a form of the module as the host does with its menu entries.</summary>
    public static class OpenWinFrm
    {
        /// <summary>Shows frm with that caption as a child of the open main window (menuID names the host's menu entry).</summary>
        public static void OpenFormNo(Form frm, string menuID, string caption)
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.IsMdiContainer)
                {
                    frm.MdiParent = open;
                    break;
                }
            }
            frm.Text = caption;
            frm.Show();
        }
    }
}
