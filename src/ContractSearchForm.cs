/*
 * Shows a modal contract picker: it queries a web service and hands back the chosen row. The
 * constructor builds a number filter, a read-only grid with ten fixed columns, and OK/Cancel, and
 * it runs the first query when the form is shown. Find sends a KEY/VALUE table to getYDHTInf and
 * keeps the returned HTLIST in found. Choose reads found and the focused grid row, so it returns
 * data only after a query has succeeded. Callers set CXGN, and optionally Tag, before showing the
 * form.
 */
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
    /// 合同查询: lists the contracts of the operator's institution that the mode CXGN works on (LR: not yet
    /// reviewed; FH: all; XG: reviewed), filtered by contract number. OK hands back the chosen contract
    /// (RETURN_UI_DS) and all hits (RETURN_UI_DS_ALL), in the server's contract row shape.
    /// </summary>
    public class ContractSearchForm : XtraForm
    {
        public GroupControl groupControl = new GroupControl();
        private readonly TextEdit htbhText = new TextEdit();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();
        /// <summary>
        /// Holds the table from the last successful query. It is null until a query succeeds, and a
        /// failed query leaves the earlier table in place.
        /// </summary>
        private DataTable found;

        public string CXGN = "";
        public DataSet RETURN_UI_DS;
        public DataSet RETURN_UI_DS_ALL;

        public ContractSearchForm()
        {
            groupControl.Text = "查询条件";
            groupControl.Size = new Size(760, 420);

            LabelControl htbhLabel = new LabelControl { Text = "合同编号:", Location = new Point(12, 32) };
            htbhText.Name = "htbhText";
            htbhText.Location = new Point(80, 28);
            htbhText.Size = new Size(200, 21);
            SimpleButton find = new SimpleButton { Name = "find", Text = "查询", Location = new Point(300, 27) };
            find.Click += delegate { Find(); };

            grid.MainView = view;
            view.GridControl = grid;
            grid.Location = new Point(8, 60);
            grid.Size = new Size(744, 310);
            view.OptionsBehavior.Editable = false;
            string[,] columns =
            {
                { "ZJRZZLHT_HTBH", "合同编号" }, { "DWMC", "承租人" }, { "YHMC", "出租人" }, { "XDLXMC", "业务类型" },
                { "BZMC", "币种" }, { "ZJRZZLHT_HTJE", "合同金额" }, { "KSRQ", "起租日期" }, { "DQRQ", "到期日期" },
                { "HTZTMC", "合同状态" }, { "ZJRZZLHT_FHR", "复核人" }
            };
            // Each array row gives the server field name and the caption. VisibleIndex keeps the
            // columns in array order.
            GridColumn[] gridColumns = new GridColumn[columns.GetLength(0)];
            for (int i = 0; i < gridColumns.Length; i++)
                gridColumns[i] = new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i };
            view.Columns.AddRange(gridColumns);

            SimpleButton ok = new SimpleButton { Name = "ok", Text = "确定", Location = new Point(580, 382) };
            SimpleButton cancel = new SimpleButton { Name = "cancel", Text = "取消", Location = new Point(670, 382) };
            ok.Click += delegate { Choose(); };
            cancel.Click += delegate { DialogResult = DialogResult.Cancel; };

            groupControl.Controls.AddRange(new Control[] { htbhLabel, htbhText, find, grid, ok, cancel });
            Controls.Add(groupControl);
            // Running the query on Shown, not in the constructor, lets the caller set Tag and CXGN
            // first.
            Shown += delegate { Find(); };
        }

        private void Find()
        {
            try
            {
                // An OperatorInfo in Tag takes precedence over the current operator. Its JGNM
                // limits the list to that institution.
                OperatorInfo user = Tag as OperatorInfo ?? OperatorInfo.Current;
                DataTable param = new DataTable("PARAM");
                param.Columns.Add("KEY");
                param.Columns.Add("VALUE");
                param.Rows.Add("FLAG", "HTLIST");
                param.Rows.Add("JGNM", user.JGNM);
                param.Rows.Add("HTBH", htbhText.Text.Trim());
                param.Rows.Add("IFCSHT", "2");
                // the same contracts as the form's own previous / next in that mode
                param.Rows.Add("IF_FHRISNULL", CXGN == "LR" ? "0" : CXGN == "XG" ? "1" : "2");
                // The value is a list whose quotes are already in place.
                param.Rows.Add("HTZT", "'1','2','3'");
                DataSet paramDs = new DataSet();
                paramDs.Tables.Add(param);

                ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer server = new ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                server.Url = ClientURLReset.ResetService(server);
                DataSet ds;
                string errMsg;
                // On a false result the error text is shown and the grid keeps its earlier rows.
                if (!server.getYDHTInf(paramDs, out ds, out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Warning);
                    return;
                }
                found = ds.Tables["HTLIST"];
                grid.DataSource = found;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void Choose()
        {
            // FocusedRowHandle is negative when no data row is focused, so these checks keep
            // GetDataRow from being called without a row.
            if (found == null || found.Rows.Count == 0 || view.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("没有选中合同！", MessageStyle.Warning);
                return;
            }
            RETURN_UI_DS_ALL = new DataSet();
            RETURN_UI_DS_ALL.Tables.Add(found.Copy());
            RETURN_UI_DS = new DataSet();
            // Copy takes both rows and schema, while Clone takes only the schema, so the
            // single-row set has the same columns as the full set.
            RETURN_UI_DS.Tables.Add(found.Clone());
            // If the third of five hits is focused, RETURN_UI_DS gets that one row and
            // RETURN_UI_DS_ALL gets all five.
            RETURN_UI_DS.Tables[0].ImportRow(view.GetDataRow(view.FocusedRowHandle));
            // Setting DialogResult closes a modal form. Cancel leaves both return sets unchanged.
            DialogResult = DialogResult.OK;
        }
    }
}
