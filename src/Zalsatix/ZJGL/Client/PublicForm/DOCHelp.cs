/*
 * A dialog that lists, adds and deletes the files attached to one bill in ZJDJFJ, keyed by MKID,
 * GNID and DJNM, which callers set before showing it. Load sets the caption and fills the grid;
 * add and delete each run one statement through FunctionClient, show any error, then refill the
 * grid from the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>单据: the documents kept for a bill (module MKID, function GNID, bill number DJNM), stored in ZJDJFJ.</summary>
    public class DOCHelp : Form
    {
        public OperateState OState { get; set; }
        public string MKID = "";
        public string GNID = "";
        public string GNName = "";
        public string CompanyID = "";
        public string DJNM = "";

        private readonly DataGridView list = HelpDialog.NewList();

        public DOCHelp()
        {
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(520, 320);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Close carries DialogResult.Cancel and is the CancelButton, so Escape or a click
            // closes the dialog when it is shown modally.
            Button close = new Button { Text = "关闭", Name = "close", DialogResult = DialogResult.Cancel };
            Button remove = new Button { Text = "删除", Name = "remove" };
            Button add = new Button { Text = "添加", Name = "add" };
            remove.Click += delegate { RemoveFile(); };
            add.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                    if (dialog.ShowDialog() == DialogResult.OK)
                        AddFile(dialog.FileName);
            };
            // With right-to-left flow the first control added sits rightmost, so the row reads 添加,
            // 删除, 关闭 from left to right.
            buttons.Controls.AddRange(new Control[] { close, remove, add });
            CancelButton = close;
            Controls.Add(list);
            Controls.Add(buttons);
            // The fields are read on Load, not in the constructor, so values set after
            // construction are the ones used.
            Load += delegate
            {
                Text = GNName + " 单据 " + DJNM;
                Fill();
            };
        }

        private void Fill()
        {
            DataSet ds = null;
            string err = "";
            if (!FunctionClient.Query("select ZJDJFJ_NM, ZJDJFJ_WJMC, ZJDJFJ_SCR, ZJDJFJ_SCRQ from ZJDJFJ"
                + " where ZJDJFJ_MKID = @p0 and ZJDJFJ_GNID = @p1 and ZJDJFJ_DJNM = @p2 order by ZJDJFJ_NM", ref ds, ref err, MKID, GNID, DJNM))
            {
                MessageBoxEx.Show(err, MessageStyle.Error);
                return;
            }
            // Binding creates the grid columns that the next lines hide and rename; their names
            // must match the select list or the indexer gives null and throws.
            list.DataSource = ds.Tables[0];
            list.Columns["ZJDJFJ_NM"].Visible = false;
            list.Columns["ZJDJFJ_WJMC"].HeaderText = "文件名";
            list.Columns["ZJDJFJ_SCR"].HeaderText = "上传人";
            list.Columns["ZJDJFJ_SCRQ"].HeaderText = "上传日期";
        }

        private void AddFile(string path)
        {
            string err = "";
            OperatorInfo user = OperatorInfo.Current;
            // The whole file goes into ZJDJFJ_NR as Base64 text, about four characters for every
            // three bytes; the uploader is the session's UserName, or empty with no session, and
            // the date is yyyyMMdd text. An unreadable file throws from ReadAllBytes before
            // Execute runs.
            if (!FunctionClient.Execute("insert into ZJDJFJ (ZJDJFJ_MKID, ZJDJFJ_GNID, ZJDJFJ_DJNM, ZJDJFJ_DWNM, ZJDJFJ_WJMC, ZJDJFJ_NR, ZJDJFJ_SCR, ZJDJFJ_SCRQ)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", ref err, MKID, GNID, DJNM, CompanyID, Path.GetFileName(path),
                Convert.ToBase64String(File.ReadAllBytes(path)), user == null ? "" : user.UserName, DateTime.Now.ToString("yyyyMMdd")))
                MessageBoxEx.Show(err, MessageStyle.Error);
            Fill();
        }

        private void RemoveFile()
        {
            // Nothing happens without a current row or unless the user answers Yes.
            if (list.CurrentRow == null || MessageBoxEx.ShowQuery2("确定要删除此文件") != DialogResult.Yes)
                return;
            string err = "";
            // The key comes from the hidden ZJDJFJ_NM column of the bound row.
            if (!FunctionClient.Execute("delete from ZJDJFJ where ZJDJFJ_NM = @p0", ref err, ((DataRowView)list.CurrentRow.DataBoundItem)["ZJDJFJ_NM"].ToString()))
                MessageBoxEx.Show(err, MessageStyle.Error);
            Fill();
        }
    }
}
