using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>
    /// The framework's base of a query report: a header (panelTop) with the report caption and its left and right
    /// sub-captions, the grid host (panelFill), and print / preview of a grid with the caption on the page.
    /// </summary>
    public class BaseForm_QueryGrid : XtraForm
    {
        private OperatorInfo userInfo;
        protected PanelControl panelTop = new PanelControl();
        protected PanelControl panelFill = new PanelControl();
        private readonly Label captionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label leftLabel = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.BottomLeft };
        private readonly Label rightLabel = new Label { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.BottomRight };

        public string ReportCaption = "";
        public string SubCaptionLeft = "";
        public string SubCaptionRight = "";

        public BaseForm_QueryGrid()
        {
            panelTop.Name = "panelTop";
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 70;
            captionLabel.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            panelTop.Controls.Add(captionLabel);
            panelTop.Controls.Add(leftLabel);
            panelTop.Controls.Add(rightLabel);
            panelFill.Name = "panelFill";
            panelFill.Dock = DockStyle.Fill;
            Controls.Add(panelFill);
            Controls.Add(panelTop);
        }

        /// <summary>The derived form's tool bar docks first, above the header; the grid host fills what is left.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            panelTop.BringToFront();
            panelFill.BringToFront();
            base.OnLoad(e);
        }

        /// <summary>The operator: the one set, else the one handed over in Tag, else the session's.</summary>
        public OperatorInfo UserInfo
        {
            get { return userInfo ?? Tag as OperatorInfo ?? OperatorInfo.Current; }
            set { userInfo = value; }
        }

        /// <summary>Shows the captions in the header; a print then takes the report caption as its title.</summary>
        public void FillCaption()
        {
            captionLabel.Text = ReportCaption;
            leftLabel.Text = SubCaptionLeft;
            rightLabel.Text = SubCaptionRight;
        }

        public void Print_Preview(GridControl grid)
        {
            ((GridView)grid.MainView).ViewCaption = ReportCaption;
            grid.ShowPrintPreview();
        }

        public void Print_Print(GridControl grid)
        {
            ((GridView)grid.MainView).ViewCaption = ReportCaption;
            grid.Print();
        }
    }
}
