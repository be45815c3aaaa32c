using DevExpress.XtraEditors;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>The framework's base of a card form: the simple form's operator and background panel, and on it the card's group box.</summary>
    public class BaseForm_Card : BaseForm_Simple
    {
        protected GroupControl groupControl = new GroupControl();

        public BaseForm_Card()
        {
            groupControl.Name = "groupControl";
            groupControl.Padding = new System.Windows.Forms.Padding(3);   // no caption: the card's boxes start at its border
            panel.Controls.Add(groupControl);
        }
    }
}
