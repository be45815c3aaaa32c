using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>The framework's base of a simple card form: the operator, the record state and a background panel.</summary>
    public class BaseForm_Simple : XtraForm
    {
        private OperatorInfo userInfo;
        protected PanelControl panel = new PanelControl();

        public BaseForm_Simple()
        {
            panel.Name = "panel";
            Controls.Add(panel);
        }

        /// <summary>The operator: the one set, else the one handed over in Tag, else the session's.</summary>
        public OperatorInfo UserInfo
        {
            get { return userInfo ?? Tag as OperatorInfo ?? OperatorInfo.Current; }
            set { userInfo = value; }
        }

        public OperateState OState { get; set; }
    }
}
