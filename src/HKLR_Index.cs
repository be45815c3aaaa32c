using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// The contract picker of the repayment forms: lists the contracts (VW_ZJRZZLHT) of the operator's institution
    /// that the mode GNFLAG works on (LR: reviewed and in force; FH: with repayments, to review or to take back; "": all),
    /// filtered by contract number. OK hands back the whole list (dsHT) and the chosen row's index in it
    /// (HTListPostion.Position), so that the caller can step to the previous and next contract.
    /// </summary>
    public class HKLR_Index : XtraForm
    {
        private readonly TextEdit htbhText = new TextEdit();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();

        public string GNFLAG = "";
        public DataSet dsHT;
        public BindingManagerBase HTListPostion;

        public HKLR_Index()
        {
            Text = "选择合同";
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(760, 420);

            LabelControl htbhLabel = new LabelControl { Text = "合同编号:", Location = new Point(12, 14) };
            htbhText.Name = "htbhText";
            htbhText.Location = new Point(80, 10);
            htbhText.Size = new Size(200, 21);
            SimpleButton find = new SimpleButton { Name = "find", Text = "查询", Location = new Point(300, 9) };
            find.Click += delegate { Find(); };

            grid.Name = "grid";
            grid.MainView = view;
            view.GridControl = grid;
            grid.Location = new Point(8, 42);
            grid.Size = new Size(744, 330);
            view.OptionsBehavior.Editable = false;
            string[,] columns =
            {
                { "ZJRZZLHT_HTBH", "合同编号" }, { "DWMC", "承租人" }, { "YHMC", "出租人" }, { "XDLXMC", "业务类型" },
                { "BZMC", "币种" }, { "ZJRZZLHT_HTJE", "合同金额" }, { "KSRQ", "起租日期" }, { "DQRQ", "到期日期" },
                { "HTZTMC", "合同状态" }
            };
            GridColumn[] gridColumns = new GridColumn[columns.GetLength(0)];
            for (int i = 0; i < gridColumns.Length; i++)
                gridColumns[i] = new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i };
            view.Columns.AddRange(gridColumns);

            SimpleButton ok = new SimpleButton { Name = "ok", Text = "确定", Location = new Point(580, 384) };
            SimpleButton cancel = new SimpleButton { Name = "cancel", Text = "取消", Location = new Point(670, 384) };
            ok.Click += delegate { Choose(); };
            cancel.Click += delegate { DialogResult = DialogResult.Cancel; };

            Controls.AddRange(new Control[] { htbhLabel, htbhText, find, grid, ok, cancel });
            Shown += delegate { Find(); };
        }

        private void Find()
        {
            OperatorInfo user = Tag as OperatorInfo ?? OperatorInfo.Current;
            string sql = "select * from VW_ZJRZZLHT where ZJRZZLHT_JGNM = @p0 and ZJRZZLHT_HTBH like '%' || @p1 || '%'";
            if (GNFLAG == "LR")
                sql += " and coalesce(ZJRZZLHT_FHR, '') <> '' and ZJRZZLHT_HTZT in ('1', '2', '3')";
            if (GNFLAG == "FH")
                sql += " and exists (select 1 from ZJRZZLFHK where ZJRZZLFHK_HTNM = ZJRZZLHT_HTNM and ZJRZZLFHK_YWFX = '2')";
            DataSet ds = null;
            string errMsg = "";
            if (!FunctionClient.Query(sql + " order by ZJRZZLHT_HTBH", ref ds, ref errMsg, user.JGNM, htbhText.Text.Trim()))
            {
                MessageBoxEx.Show(errMsg, MessageStyle.Error);
                return;
            }
            dsHT = ds;
            grid.DataSource = dsHT.Tables[0];
        }

        private void Choose()
        {
            if (dsHT == null || dsHT.Tables[0].Rows.Count == 0 || view.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("没有选中合同！", MessageStyle.Warning);
                return;
            }
            // the list is shown unsorted: the focused row's handle is its index in dsHT.Tables[0].Rows
            HTListPostion = BindingContext[dsHT.Tables[0]];
            HTListPostion.Position = view.FocusedRowHandle;
            DialogResult = DialogResult.OK;
        }
    }
}
