/*
 * Covers the register's other modes on the same ContractEntryForm: 复核 with its cancel, 修改 with its
 * change log, and the documents dialog of a contract. Register and Reviewed set up contracts
 * through the register so other classes can reuse them. SetInDatabase writes rows directly to put
 * a contract in a given state, such as a repayment date on a plan row or a reviewer name. Shown
 * reads the card's dataset row, Enabled finds a toolbar button by caption, and Press clicks one
 * and returns the answered message text.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>Contract review (合同复核, FH), modify (合同修改, XG) and the documents of a contract (单据).</summary>
    public class ContractReviewTests : IDisposable
    {
        private ContractEntryForm form;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>Registers a contract in LR mode, with a generated plan if asked, and closes the register.</summary>
        internal static string Register(string htbh, bool withPlan)
        {
            ContractEntryForm entry = Ui.Open<ContractEntryForm>("合同登记");
            ContractEntryTests.FillCard(entry, htbh, "120000", "3");
            Assert.Equal("保存成功！", ContractEntryTests.Save(entry));
            // A plan is generated only when asked, because 复核 refuses a contract without one.
            if (withPlan)
            {
                Ui.Run(() => Ui.Get<XtraTabControl>(entry, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(entry, "FHKPage"));
                SimpleButton generate = Ui.Run(() => Ui.Get<SimpleButton>(entry, "btnSCJH"));
                Ui.Run(() => generate.PerformClick());
            }
            // HTNM is read before the register is disposed, because callers key their database
            // checks on it.
            string htnm = Ui.Run(() => Ui.Get<DataSet>(entry, "contractDataSet").Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString());
            Ui.Run(() => entry.Dispose());
            return htnm;
        }

        /// <summary>Registers a contract of 120,000 (6 %, from 2025-01-15) with its plan and reviews it (合同复核); returns its HTNM.</summary>
        internal static string Reviewed(string htbh)
        {
            string htnm = Register(htbh, true);
            // The contract is found by number in the 复核 mode and confirmed there, and that form is
            // then disposed.
            ContractEntryForm review = Ui.OpenAndSearch<ContractEntryForm>("合同复核", htbh);
            Ui.Click(review, "复核");
            Assert.Equal("复核成功！", Ui.Answer("OK"));
            Ui.Run(() => review.Dispose());
            return htnm;
        }

        private static void SetInDatabase(string sql, params string[] args)
        {
            string err = "";
            Assert.True(FunctionClient.Execute(sql, ref err, args), err);
        }

        private string Shown(string column)
        {
            return Ui.Run(() => Ui.Get<DataSet>(form, "contractDataSet").Tables[0].Rows[0][column].ToString());
        }

        private bool Enabled(string caption)
        {
            // Buttons are looked up by caption across every ToolStrip on the form; a missing
            // caption makes First throw.
            return Ui.Run(() => Ui.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).Enabled);
        }

        private string Press(string caption)
        {
            Ui.Click(form, caption);
            return Ui.Answer("OK");
        }

        [Fact]
        public void ReviewStepsThroughTheFoundContractsAndReviewsOrCancels()
        {
            string htnm = Register("T-FH-1", true);
            Register("T-FH-2", false);
            // A search by the shared prefix loads both contracts, and 下一笔 and 上一笔 move between
            // them.
            form = Ui.OpenAndSearch<ContractEntryForm>("合同复核", "T-FH-");
            Assert.Equal("借款合同复核", Ui.Run(() => form.Text));
            Assert.Equal("T-FH-1", Shown("ZJRZZLHT_HTBH"));
            Ui.Click(form, "下一笔");
            Ui.Idle();
            Assert.Equal("T-FH-2", Shown("ZJRZZLHT_HTBH"));
            // T-FH-2 was registered without a plan, so 复核 fails with the empty-plan message.
            Assert.Equal("保存失败\r\n还款计划为空，无法复核", Press("复核"));

            Ui.Click(form, "上一笔");
            Ui.Idle();
            Assert.Equal("复核成功！", Press("复核"));
            // A successful 复核 writes the operator as FHR on the card and in the table and swaps
            // which of 复核 and 取消复核 is enabled. It also stores one rate row and a ZJRZZLFHK row of
            // the full 120000 with YWFX '1'.
            Assert.Equal("操作员", Shown("ZJRZZLHT_FHR"));
            Assert.False(Enabled("复核"));
            Assert.True(Enabled("取消复核"));
            Assert.Equal("操作员", Ui.Db("ZJRZZLHT_FHR", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("1", Ui.Db("count(*)", "ZJRZZLLL", "ZJRZZLLL_HTNM = '" + htnm + "'"));
            Assert.Equal("120000.00", Ui.Db("ZJRZZLFHK_JE", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + htnm + "' and ZJRZZLFHK_YWFX = '1'"));

            // A repayment date on plan row 1 blocks cancelling; clearing every date lets it
            // through. Cancelling empties FHR and removes all of the contract's ZJRZZLFHK rows.
            SetInDatabase("update ZJRZZLJH set ZJRZZLJH_HKRQ = '20250215' where ZJRZZLJH_HTNM = @p0 and ZJRZZLJH_XH = 1", htnm);
            Assert.Equal("已经有还款记录，不允许取消复核！", Press("取消复核"));
            SetInDatabase("update ZJRZZLJH set ZJRZZLJH_HKRQ = null where ZJRZZLJH_HTNM = @p0", htnm);
            Assert.Equal("取消复核成功！", Press("取消复核"));
            Assert.Equal("", Shown("ZJRZZLHT_FHR"));
            Assert.True(Enabled("复核"));
            Assert.Equal("", Ui.Db("ZJRZZLHT_FHR", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("0", Ui.Db("count(*)", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + htnm + "'"));
        }

        [Fact]
        public void ModifySavesTheUnlockedFieldsAndLogsEachChange()
        {
            string htnm = Register("T-XG", false);
            // FHR is set directly so 修改 finds a contract with a reviewer, and the save must leave
            // that name unchanged.
            SetInDatabase("update ZJRZZLHT set ZJRZZLHT_FHR = '复核员' where ZJRZZLHT_HTNM = @p0", htnm);
            form = Ui.OpenAndSearch<ContractEntryForm>("合同修改", "T-XG");
            Assert.Equal("T-XG", Shown("ZJRZZLHT_HTBH"));
            // In 修改 mode the card opens locked, and pressing 修改 unlocks fields such as memo_bz.
            Assert.True(Ui.Run(() => Ui.Get<MemoEdit>(form, "memo_bz").Properties.ReadOnly));

            Ui.Click(form, "修改");
            Ui.Idle();
            Assert.False(Ui.Run(() => Ui.Get<MemoEdit>(form, "memo_bz").Properties.ReadOnly));
            Ui.Type(form, "txtBXF", "3000");
            Ui.Leave(form, "memo_bz");
            Assert.Equal("保存成功！", Press("保存"));
            // Saving stores the new BXF and logs one ZJBGRZ row holding the field name, an empty
            // or null old value (hence the coalesce), the new value, the operator and today's date
            // as yyyyMMdd.
            Assert.Equal("3000.00", Ui.Db("ZJRZZLHT_BXF", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("复核员", Ui.Db("ZJRZZLHT_FHR", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            string today = DateTime.Today.ToString("yyyyMMdd");
            Assert.Equal("1", Ui.Db("count(*)", "ZJBGRZ", "ZJBGRZ_YWNM = '" + htnm + "'"));
            Assert.Equal("ZJRZZLHT_BXF||3000|操作员|" + today, Ui.Db("ZJBGRZ_BGZD || '|' || coalesce(ZJBGRZ_YZ, '') || '|' || ZJBGRZ_XZ || '|' || ZJBGRZ_BGR || '|' || ZJBGRZ_RQ",
                "ZJBGRZ", "ZJBGRZ_YWNM = '" + htnm + "'"));

            // The log tab shows the same entry with the caption 保险费 instead of the column name and
            // the date as yyyy-MM-dd; only visible columns are compared, in display order.
            Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, "BGJLTP"));
            DataGridView log = Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, "gC_BGXX")).OfType<DataGridView>().First());
            Ui.Run(() =>
            {
                DataGridViewColumn[] shown = log.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                Assert.Equal(new[] { "变更项目", "原值", "新值", "变更人", "变更日期" }, shown.Select(c => c.HeaderText));
                Assert.Equal(new[] { "保险费", "", "3000", "操作员", DateTime.Today.ToString("yyyy-MM-dd") },
                    shown.Select(c => log.Rows[0].Cells[c.Index].FormattedValue.ToString()));
            });
        }

        [Fact]
        public void DocumentsAreListedAddedAndRemoved()
        {
            form = Ui.Open<ContractEntryForm>("合同登记");
            ContractEntryTests.FillCard(form, "T-DOC", "120000", "3");
            Assert.Equal("保存成功！", ContractEntryTests.Save(form));
            Ui.Click(form, "单据");
            Form doc = Ui.WaitForm(f => f is DOCHelp);
            // The documents dialog title ends with the key 0001T-DOC, which is also the key its
            // attachments are stored under.
            Assert.Equal("银行借款合同登记 单据 0001T-DOC", Ui.Run(() => doc.Text));
            string file = Path.Combine(Path.GetTempPath(), "合同扫描件.txt");
            File.WriteAllText(file, "contract scan");
            // A temporary text file is added through DOCHelp's non-public AddFile, called through
            // reflection; the database must then hold the file's bytes as Base64.
            Ui.Run(() => typeof(DOCHelp).GetMethod("AddFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(doc, new object[] { file }));
            DataGridView list = Ui.Run(() => (DataGridView)doc.Controls.Find("list", true)[0]);
            Assert.Equal("合同扫描件.txt", Ui.Run(() => list.Rows[0].Cells["ZJDJFJ_WJMC"].Value));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(file)), Ui.Db("ZJDJFJ_NR", "ZJDJFJ", "ZJDJFJ_DJNM = '0001T-DOC'"));

            // Remove is started with Ui.Post so its confirmation can be answered; Yes must empty
            // both the list and the ZJDJFJ rows for the key.
            Ui.Post(() => ((Button)doc.Controls.Find("remove", true)[0]).PerformClick());
            Assert.Equal("确定要删除此文件", Ui.Answer("Yes"));
            Assert.Equal(0, Ui.Run(() => list.Rows.Count));
            Assert.Equal("0", Ui.Db("count(*)", "ZJDJFJ", "ZJDJFJ_DJNM = '0001T-DOC'"));
            Ui.Run(() => doc.Close());
        }
    }
}
