/*
 * Checks the read-only contract detail form reached from the contract query. A contract is first
 * saved through the register with a generated plan. Extra rate rows and a status-change row are
 * then written straight to the database under its HTNM, and the detail is opened by drilling down
 * from a query on its number. The form and query fields keep what the test opened, so Dispose can
 * close leftover dialogs and dispose both; each is checked for null because a failing test may
 * never set it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The contract detail (联查合同明细, RZZL_HTINF), opened from the contract query (联查合同).</summary>
    public class ContractDetailTests : IDisposable
    {
        private RZZL_HTINF form;
        private RZZL_HTCX_Frm query;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
            if (query != null)
                Ui.Run(() => query.Dispose());
        }

        /// <summary>
        /// Runs a parameterized statement through FunctionClient.Execute; a false result fails the
        /// test with the text written into err, so a bad insert stops the test before any form is
        /// checked.
        /// </summary>
        private static void SetInDatabase(string sql, params string[] args)
        {
            string err = "";
            Assert.True(FunctionClient.Execute(sql, ref err, args), err);
        }

        private string Text(string editor)
        {
            return Ui.Run(() => Ui.Get<Control>(form, editor).Text);
        }

        /// <summary>Selects the tab as a click on it does and returns the rows its grid shows, as the cells show them.</summary>
        private string[][] Tab(string page, string grid)
        {
            return Ui.Run(() =>
            {
                Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, page);
                // Rows are read from the first DataGridView found under the grid control, and
                // every one of its columns must be read-only, so an editable column fails here
                // with its header text.
                DataGridView cells = Ui.All(Ui.Get<GridControl>(form, grid)).OfType<DataGridView>().First();
                Assert.All(cells.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.ReadOnly, c.HeaderText));
                // Each cell gives its FormattedValue as a string, so assertions compare what the
                // user sees (40,000.00 with a group separator) rather than the stored number.
                return cells.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
            });
        }

        [Fact]
        public void DetailShowsTheContractReadOnlyWithItsPlanRatesAndStatusChanges()
        {
            // The contract is set up with a monthly rate type and a 1.5 fee rate; on 120000 that
            // gives the 1800.00 fee checked later (120000 × 1.5 / 100).
            ContractEntryForm entry = Ui.Open<ContractEntryForm>("合同登记");
            ContractEntryTests.FillCard(entry, "T-DETAIL", "120000", "3");
            Ui.Choose(entry, "lp_lvlx", "M");
            Ui.Type(entry, "txt_cslv", "1.5");
            Ui.Leave(entry, "memo_bz");
            Assert.Equal("保存成功！", ContractEntryTests.Save(entry));
            // The plan is generated on the FHKPage tab; with 120000 over a term of 3, each of the
            // three rows repays an equal 40,000.00.
            Ui.Run(() => Ui.Get<XtraTabControl>(entry, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(entry, "FHKPage"));
            Ui.Run(() => Ui.Get<SimpleButton>(entry, "btnSCJH").PerformClick());
            // HTNM is read from the register's dataset before the form is disposed, because both
            // inserts below key on it.
            string htnm = Ui.Run(() => Ui.Get<DataSet>(entry, "contractDataSet").Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString());
            Ui.Run(() => entry.Dispose());
            // Two rate rows are inserted with sequence numbers 1 and 2, rates 6 and 9, and type
            // codes '1' and '2'; the rates tab must list them in that order, labelled 正常 and 逾期.
            SetInDatabase("insert into ZJRZZLLL (ZJRZZLLL_HTNM, ZJRZZLLL_XH, ZJRZZLLL_SXRQ, ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, ZJRZZLLL_ZDR, "
                + "ZJRZZLLL_FHR, ZJRZZLLL_BGRQ, ZJRZZLLL_BGFS, ZJRZZLLL_BGYY) values (@p0, 1, '20250115', '1', 'M', 6, '操作员', '复核员', '20250115', '', ''), "
                + "(@p0, 2, '20250301', '2', 'M', 9, '操作员', '', '20250301', '1', '逾期加息')", htnm);
            // One status-change row from status '1' to '3' with amount 40000; the status tab must
            // show it as 正常 to 逾期.
            SetInDatabase("insert into ZJRZZLHTBD (ZJRZZLHTBD_HTNM, ZJRZZLHTBD_XH, ZJRZZLHTBD_DATE, ZJRZZLHTBD_JE, ZJRZZLHTBD_YZT, ZJRZZLHTBD_XZT, "
                + "ZJRZZLHTBD_YLV, ZJRZZLHTBD_XLV, ZJRZZLHTBD_JBR) values (@p0, 1, '20250301', 40000, '1', '3', 6, 9, '操作员')", htnm);

            query = ContractQueryTests.Open("T-DETAIL");
            form = ContractQueryTests.DrillDown(query);

            Assert.Equal("联查合同明细", Ui.Run(() => form.Text));
            // a monthly rate: the units read per mille, and the fee and its rate stay as stored
            Assert.Equal(new[] { "T-DETAIL", "甲制造有限公司", "示范银行", "融资租赁", "120000.00", "人民币", "3", "2025-01-15", "2025-04-15", "月利率", "6.000000", "‰", "1.500000", "1800.00", "等额本金法", "月", "15" },
                new[] { "txt_htbh", "txt_jkdw", "btn_dkyh", "lp_ywLX", "cae_je", "lp_bz", "txt_dkqx", "de_qsrq", "de_jzrq", "lp_lvlx", "txt_bzlv", "labelContro2005", "txt_cslv", "txt_sxf", "lp_jxfs", "lpJXQJ", "HKTS" }.Select(Text));
            // The rate tab's header editors must already carry the card's values before that tab
            // is ever selected.
            Assert.Equal(new[] { "融资租赁", "T-DETAIL", "甲制造有限公司" }, new[] { "TE_LL_ZLMC", "TE_LL_HTBH", "TE_LL_DWMC" }.Select(Text));
            Ui.Run(() =>
            {
                GroupControl card = Ui.Get<GroupControl>(form, "groupControl1");
                // Every TextEdit inside the card group must be read-only, and the check box is
                // asserted on its own. The lessee editor's button must also be disabled, so no
                // picker can change the contract.
                Assert.All(Ui.All(card).OfType<TextEdit>(), e => Assert.True(e.Properties.ReadOnly, e.Name));
                Assert.True(Ui.Get<CheckEdit>(form, "cke_sffljx").Properties.ReadOnly);
                Assert.False(Ui.Get<ButtonEdit>(form, "txt_jkdw").Properties.Buttons[0].Enabled);
            });

            // Each tab is opened through Tab, which also asserts that the tab's grid columns are
            // read-only.
            string[][] plan = Tab("FHKPage", "gridFHKJH");
            Assert.Equal(new[] { "1", "2", "3" }, plan.Select(r => r[0]));
            // Take(7).Skip(1) joins cells 1 to 6 of the first plan row, leaving out the sequence
            // number checked on the line above.
            Assert.Equal("还款 20250215 20250115 20250215 31 40,000.00", string.Join(" ", plan[0].Take(7).Skip(1)));
            string[][] rates = Tab("HTLLPAGE", "GRID_HTLL");
            Assert.Equal(new[] { "1 20250115 正常 月利率 6.000000", "2 20250301 逾期 月利率 9.000000" }, rates.Select(r => string.Join(" ", r.Take(5))));
            string[][] changes = Tab("HTZTPAGE", "GRID_HTZT");
            Assert.Equal(new[] { "20250301 40,000.00 正常 逾期" }, changes.Select(r => string.Join(" ", r.Take(4))));
            Assert.Equal("T-DETAIL", Text("TE_ZT_HTBH"));
            // Returning to the card tab must leave the fee as stored, so visiting the other tabs
            // does not recompute it.
            Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, "HTPage"));
            Assert.Equal("1800.00", Text("txt_sxf"));
        }
    }
}
