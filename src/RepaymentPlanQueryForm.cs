/*
 * Declares the controls of a Windows Forms dialog built on BaseForm_Simple: a tab control with two
 * pages, a toolbar drawn by a bar manager into four dock areas, many labelled text, memo, lookup,
 * check and date editors, and a grid whose view, columns and in-cell editors are declared
 * together. Two more fields hold a ZJGL_RZZL_HTWebSer instance and a ProjectHelp instance. Dispose
 * releases the designer's component container first and then lets the base form release its own
 * resources, so every component registered in that container is freed with the form.
 */
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RepaymentPlanQueryForm : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        /// <summary>
        /// Holds non-visual components such as the bar manager. Dispose tests it for null because
        /// the container may never be created when the form has no such component.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control that switches between HTPage and FHKPage. Only the selected page's controls
        /// are shown at a time, but controls on the hidden page keep their values.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl CABC;
        private DevExpress.XtraTab.XtraTabPage HTPage;
        private DevExpress.XtraTab.XtraTabPage FHKPage;
        /// <summary>
        /// Bar manager that owns secondaryBar and the large button items. It draws its bars into
        /// the four BarDockControl fields below, so those dock controls must stay on the form for
        /// the toolbar to appear.
        /// </summary>
        private DevExpress.XtraBars.BarManager BAR;
        private DevExpress.XtraBars.Bar secondaryBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btn_cx;
        private DevExpress.XtraBars.BarLargeButtonItem btn_pro;
        private DevExpress.XtraBars.BarLargeButtonItem btn_next;
        private DevExpress.XtraBars.BarLargeButtonItem btn_exit;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private System.Windows.Forms.Panel HT_CARD;
        private System.Windows.Forms.Panel FHK_CARD;
        private DevExpress.XtraEditors.PanelControl HTPanel;
        private DevExpress.XtraEditors.MemoEdit memo_bz;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelContro2003;
        private DevExpress.XtraEditors.LabelControl labelContro2001;
        /// <summary>
        /// A LookUpEdit shows a display text but stores a separate key in EditValue. Code that
        /// needs the stored key must read EditValue, not Text, and must allow for null when nothing
        /// is selected.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit repayModeLookUp;
        private DevExpress.XtraEditors.LookUpEdit rateTypeLookUp;
        /// <summary>
        /// Checked gives the state as a bool. EditValue can hold other values when the editor's
        /// checked and unchecked values are set, so reads should use the property that matches how
        /// it is configured.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit interestRebateCheck;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txt_cslv;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit overdueRateText;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit currencyLookUp;
        private DevExpress.XtraEditors.LookUpEdit businessTypeLookUp;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        /// <summary>
        /// A DateEdit's EditValue is null while the editor is empty. Any conversion to DateTime,
        /// for example to compare the start and end dates, must handle that case first.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.TextEdit txt_htbh;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Grid that shows the plan rows through planGridView. Rows given to its DataSource are
        /// shown one per line, and each line is laid out by the columns declared below.
        /// </summary>
        private DevExpress.XtraGrid.GridControl planGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView planGridView;
        /// <summary>
        /// Repository items are editors that grid cells use in place. One instance can serve
        /// several columns, so changing its settings changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDbfLookUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryPlanDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txt_SBMC;
        private DevExpress.XtraEditors.LabelControl labelContro2005;
        private DevExpress.XtraEditors.TextEdit marginRateText;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit loanTermText;
        private DevExpress.XtraEditors.TextEdit loanAmountText;
        private DevExpress.XtraEditors.TextEdit feeText;
        private DevExpress.XtraEditors.ButtonEdit txt_jkdw;
        private DevExpress.XtraEditors.ButtonEdit btn_dkyh;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        /// <summary>
        /// Places child controls by row and column cells rather than by their Location. Moving a
        /// control therefore means changing its cell settings, and setting its coordinates has no
        /// effect.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit specModelText;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txtSBSL;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit depositText;
        private DevExpress.XtraEditors.TextEdit prepaidDateText;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit insuranceFeeText;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit guaranteeDepositText;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtTBGS;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.DateEdit signDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit repayPeriodLookUp;
        private DevExpress.XtraEditors.TextEdit repaymentDaysText;
        /// <summary>
        /// Columns of planGridView. Each one binds to a field of the data source through its
        /// FieldName, so renaming a source field needs the matching column updated, or that column
        /// shows empty cells.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn principalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn interestColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;



        /// <summary>
        /// The shown Dispose does not touch this object. It is not a control in the form's tree, so
        /// disposing the form does not release it along with the child controls.
        /// </summary>
        private ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer _server;
        private Zalsatix.ZJGL.Client.PublicForm.ProjectHelp projct;
        
        /// <summary>
        /// Called with disposing true from Dispose() and with false from the finalizer. Managed
        /// components are released only in the first case, because during finalization the objects
        /// they refer to may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed. Without the null test the call throws when no container was
            // created, and without the disposing test it would touch managed objects during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, even when components is null or disposing is false, so the base
            // form can still release its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
