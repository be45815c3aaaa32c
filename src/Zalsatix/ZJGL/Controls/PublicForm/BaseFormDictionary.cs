using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Controls.PublicForm
{
    /// <summary>
    /// The framework's base of a small dialog: the operator, a group box filling the form (the derived form puts its
    /// editors in it) and at its foot the button row with 确定 (simpleButton2) and 退出 (ButtonExit), whose clicks the
    /// derived form handles.
    /// </summary>
    public class BaseFormDictionary : XtraForm
    {
        private OperatorInfo userInfo;
        public GroupControl groupControl = new GroupControl();
        protected PanelControl ButtonGroup = new PanelControl();
        protected SimpleButton simpleButton2 = new SimpleButton();
        protected SimpleButton ButtonExit = new SimpleButton();

        public BaseFormDictionary()
        {
            groupControl.Name = "groupControl";
            groupControl.Dock = DockStyle.Fill;
            ButtonGroup.Name = "ButtonGroup";
            ButtonGroup.Dock = DockStyle.Bottom;
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Text = "确定";
            ButtonExit.Name = "ButtonExit";
            ButtonExit.Text = "退出";
            ButtonGroup.Controls.Add(simpleButton2);
            ButtonGroup.Controls.Add(ButtonExit);
            groupControl.Controls.Add(ButtonGroup);
            Controls.Add(groupControl);
        }

        /// <summary>The operator: the one set, else the one handed over in Tag, else the session's.</summary>
        public OperatorInfo UserInfo
        {
            get { return userInfo ?? Tag as OperatorInfo ?? OperatorInfo.Current; }
            set { userInfo = value; }
        }
    }
}
