/*
 * Declares the controls and row state for a DevExpress form built on BaseForm_Simple, with one
 * partial class per file. The controls are a tab control with its pages, a bar manager with
 * buttons, three grids with their columns and in-place editors, and the edit, lookup and label
 * controls for a contract card. The fields after the controls hold the form's state: an operation
 * flag, the selected and current rows as DataRows that start null, a web service proxy and a
 * ProjectHelp instance, both created for each form, and two binding managers. Dispose frees the
 * designer container before handing off to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using Zalsatix.ZJGL.Client;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors.Controls;
using Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer;
using System.Web.Services.Protocols;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTCS : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        /// <summary>
        /// Holds the components that Dispose frees. The null check in Dispose covers a form where
        /// nothing ever assigned this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control for the form, declared next to the HTPage, RepaymentRecordPage and HTList
        /// tab page fields.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TABC;
        private DevExpress.XtraTab.XtraTabPage HTPage;
        private DevExpress.XtraTab.XtraTabPage RepaymentRecordPage;
        /// <summary>
        /// DevExpress BarManager for the form's toolbar. A BarManager places its bars through the
        /// four BarDockControl fields that follow, one for each edge of the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager BAR;
        private DevExpress.XtraBars.Bar SecondaryBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Large toolbar buttons. btn_Save, btn_Pri, btn_Next and the two numbered items are each a
        /// separate BarLargeButtonItem handled by the BAR manager.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem btn_Save;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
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
        /// <summary>
        /// Plain WinForms panels, unlike the DevExpress PanelControl pC_HTKP declared further down.
        /// </summary>
        private System.Windows.Forms.Panel HT_CARD;
        private System.Windows.Forms.Panel FHK_CARD;
        private DevExpress.XtraTab.XtraTabPage HTList;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Pri;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Next;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// First grid, made of GRID_FKLIST and its view GRIDV_FKLIST. The GCFHK_ columns are its
        /// column objects, and the repository items declared between them are DevExpress in-place
        /// editors, which several columns can share.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GRID_FKLIST;
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_FKLIST;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_FKDH;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_FHKJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_FKRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_DQRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_HKJE;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_HKZYFJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_Type;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_XH;
        /// <summary>
        /// Second grid, made of GRID_HT and GRIDV_HT. The GCHT_ fields are its columns, and
        /// RPC_FLAG, RPC_TJXZ, RPC_QX and RPC_LL are repository editors that columns can use for
        /// in-cell editing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GRID_HT;
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTBH;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_DRR;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_TJZL;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_TJXZ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_QX;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_QX;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_LV;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_LL;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_SXRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_JZRQ;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lb_djrq;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl lb_djr;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        /// <summary>
        /// From here to txt_SBMC are the editors of the card layout: text, memo, lookup, date,
        /// check and button edits, each paired with a LabelControl. A lookup edit shows a display
        /// value but stores a separate edit value, so code that reads these controls must use the
        /// value it needs.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_zysxed;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit LP_SXLB;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LookUpEdit LP_ZYSXFS;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit memo_bz;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelContro2003;
        private DevExpress.XtraEditors.LabelControl labelContro2001;
        private DevExpress.XtraEditors.LookUpEdit lp_jxfs;
        private DevExpress.XtraEditors.LookUpEdit lp_lvlx;
        private DevExpress.XtraEditors.CheckEdit cke_sffljx;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txt_cslv;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_yqlv;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_wtdw;
        /// <summary>
        /// btn_dkyh and txt_jkdw are ButtonEdits, which add clickable buttons to the text box
        /// through the ButtonClick event.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btn_dkyh;
        private DevExpress.XtraEditors.TextEdit txt_sxf;
        private DevExpress.XtraEditors.TextEdit txt_dkqx;
        private DevExpress.XtraEditors.TextEdit AmountEdit;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txt_tjyy;
        private DevExpress.XtraEditors.LookUpEdit lp_bz;
        private DevExpress.XtraEditors.LookUpEdit lp_ywLX;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.DateEdit de_jzrq;
        private DevExpress.XtraEditors.DateEdit de_qsrq;
        private DevExpress.XtraEditors.TextEdit txt_dxje;
        private DevExpress.XtraEditors.ButtonEdit txt_jkdw;
        private DevExpress.XtraEditors.TextEdit txt_htbh;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl pC_HTKP;
        private DevExpress.XtraEditors.TextEdit PaidAmountEdit;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txtZJK;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txtSBSL;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtGGXH;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_SBMC;
        /// <summary>
        /// Third grid, made of gridFHKJH and gridView1, with the GC_FHKJH_ columns and their own
        /// repository editors.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridFHKJH;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_YWFX;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_YWRQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_JE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_NOTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RPC_CHECK;
        private DevExpress.XtraGrid.Columns.GridColumn GCFHK_QX;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_IFHK;
        private DevExpress.XtraGrid.Columns.GridColumn GC_FHKJH_XH;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        /// <summary>
        /// Lookup repository item, separate from repositoryItemLookUpEdit1, kept in a field so a
        /// grid column can take it as its in-place editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LP_IFHK;

        #region 定义变量
        /// <summary>
        /// 页面操作类标识
        /// </summary>
        private string _CUR_CZBZ = "";

        /// <summary>
        /// 当前选项
        /// </summary>
        private DataRow _SELECTDR = null;

        /// <summary>
        /// Second DataRow slot next to _SELECTDR. It also starts null, so code that reads it has to
        /// handle null.
        /// </summary>
        private DataRow _SELECTDR_OLD = null;

        /// <summary>
        /// 是否已经启用付款管理
        /// </summary>
        private string _IFFKGL = "";

        /// <summary>
        /// 当前合同
        /// </summary>
        private DataRow _HTDR = null;

        /// <summary>
        /// 当前付款合同
        /// </summary>
        private DataRow _HTFKDR = null;

        /// <summary>
        /// Third DataRow slot next to _HTDR and _HTFKDR, again null until assigned.
        /// </summary>
        private DataRow _HTHKDR = null;

        /// <summary>
        /// Field initializer, so each form instance builds its own proxy before the constructor
        /// body runs. Building the proxy opens no connection, because a request is sent only when a
        /// method on it is called.
        /// </summary>
        private Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer _server = new Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
        /// <summary>
        /// WinForms binding managers, null until assigned. A BindingManagerBase taken from the
        /// form's BindingContext follows the current position in one bound list, and controls bound
        /// to that list show the row at that position.
        /// </summary>
        private BindingManagerBase FHKListPostion;
        private BindingManagerBase ZYFListPostion;
        /// <summary>
        /// Helper instance created with the form and kept for its lifetime.
        /// </summary>
        ProjectHelp projct = new ProjectHelp();
        #endregion

        /// <summary>
        /// Standard WinForms dispose pattern. disposing is true when Dispose is called directly and
        /// false when the call comes from the finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on an explicit dispose. The null test lets a form
            // whose container was never created close without a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case after the local cleanup, so that BaseForm_Simple and Form free
            // their own handles and resources. Leaving it out would leak the window handle and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
