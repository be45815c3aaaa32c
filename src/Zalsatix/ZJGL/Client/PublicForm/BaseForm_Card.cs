using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>The framework's base of a card form: the operator, a background panel and on it the card's group box.</summary>
    public class BaseForm_Card : XtraForm
    {
        private OperatorInfo userInfo;
        protected PanelControl panel = new PanelControl();
        protected GroupControl groupControl = new GroupControl();

        public BaseForm_Card()
        {
            panel.Name = "panel";
            groupControl.Name = "groupControl";
            groupControl.Padding = new System.Windows.Forms.Padding(3);   // no caption: the card's boxes start at its border
            panel.Controls.Add(groupControl);
            Controls.Add(panel);
        }

        /// <summary>The operator: the one set, else the one handed over in Tag, else the session's.</summary>
        public OperatorInfo UserInfo
        {
            get { return userInfo ?? Tag as OperatorInfo ?? OperatorInfo.Current; }
            set { userInfo = value; }
        }
    }
}
