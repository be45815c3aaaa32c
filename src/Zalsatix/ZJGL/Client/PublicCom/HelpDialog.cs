using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>
    /// The dictionary pickers' dialog: a code/name filter, the matching rows (columns ID, BH, MC) and 确定 / 取消.
    /// A code can also be looked up without the dialog (LookupCode).
    /// </summary>
    public abstract class HelpDialog : Form
    {
        private readonly TextBox filterText = new TextBox();
        private readonly DataGridView list = NewList();

        protected HelpDialog(string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(480, 360);

            Panel top = new Panel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.Add(new Label { Text = "编号/名称", Location = new Point(8, 9), AutoSize = true });
            filterText.Location = new Point(80, 6);
            filterText.Width = 260;
            filterText.Name = "filterText";
            top.Controls.Add(filterText);
            Button find = new Button { Text = "查询", Name = "find", Location = new Point(350, 4) };
            find.Click += delegate { Fill(); };
            top.Controls.Add(find);

            list.CellDoubleClick += delegate { Choose(); };
            // Mono makes the columns anew when the dialog is first shown: they are named after each binding.
            list.DataBindingComplete += delegate
            {
                list.Columns["ID"].Visible = false;
                list.Columns["BH"].HeaderText = "编号";
                list.Columns["MC"].HeaderText = "名称";
            };

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "取消", Name = "cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "确定", Name = "ok" };
            ok.Click += delegate { Choose(); };
            bottom.Controls.Add(cancel);
            bottom.Controls.Add(ok);
            CancelButton = cancel;

            Controls.Add(list);
            Controls.Add(top);
            Controls.Add(bottom);
        }

        /// <summary>A read-only list of rows that fills its dialog; a row is picked whole.</summary>
        internal static DataGridView NewList()
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill, Name = "list", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        /// <summary>The code the caller set: the dialog opens filtered by it.</summary>
        protected abstract string Code { get; }

        /// <summary>The rows whose code starts with the filter or whose name contains it, as ID, BH, MC.</summary>
        protected abstract bool Find(string filter, ref DataSet ds, ref string errMsg);

        /// <summary>Takes the chosen row into the returned info.</summary>
        protected abstract void Take(string id, string code, string name);

        /// <summary>"" when one row has the code (taken), "0" when none, "9" when several, else the error.</summary>
        protected string LookupCode(string code)
        {
            DataSet ds = null;
            string err = "";
            if (!Find(code, ref ds, ref err))
                return err;
            DataRow[] rows = ds.Tables[0].Select("BH = '" + code.Replace("'", "''") + "'");
            if (rows.Length != 1)
            {
                if (ds.Tables[0].Rows.Count != 1)
                    return ds.Tables[0].Rows.Count == 0 ? "0" : "9";
                rows = new[] { ds.Tables[0].Rows[0] };
            }
            Take(rows[0]["ID"].ToString(), rows[0]["BH"].ToString(), rows[0]["MC"].ToString());
            return "";
        }

        public new DialogResult ShowDialog()
        {
            filterText.Text = Code ?? "";
            Fill();
            return base.ShowDialog();
        }

        private void Fill()
        {
            DataSet ds = null;
            string err = "";
            if (!Find(filterText.Text.Trim(), ref ds, ref err))
            {
                MessageBoxEx.Show(err, MessageStyle.Error);
                return;
            }
            list.DataSource = ds.Tables[0];
        }

        private void Choose()
        {
            if (list.CurrentRow == null)
                return;
            DataRow row = ((DataRowView)list.CurrentRow.DataBoundItem).Row;
            Take(row["ID"].ToString(), row["BH"].ToString(), row["MC"].ToString());
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The rows of a dictionary select (columns ID, BH, MC; its values bound from @p1) whose code starts
        /// with the filter or whose name contains it.
        /// </summary>
        protected static bool Query(string dictionary, string filter, ref DataSet ds, ref string errMsg, params string[] args)
        {
            string[] values = new string[args.Length + 1];
            values[0] = filter;
            args.CopyTo(values, 1);
            return FunctionClient.Query("select * from (" + dictionary + ") t where BH like @p0 || '%' or MC like '%' || @p0 || '%' order by BH",
                ref ds, ref errMsg, values);
        }
    }
}
