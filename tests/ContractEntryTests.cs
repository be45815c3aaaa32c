/*
 * Drives the contract register form as a user would, by typing, picking, clicking and answering
 * its message boxes, and checks both the card it shows and the rows it writes to the database.
 * Each test gets a freshly opened form from the field initializer, and Dispose closes any leftover
 * dialog before disposing it. FillCard and Save are internal static so other test classes build
 * contracts the same way, and Pick drives the shared picker dialog. Card reads the form's
 * contractDataSet, so assertions see the values the form will save and not only what an editor
 * displays.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The contract register (合同登记, GNFLAG "LR"), driven from the main window like a user.</summary>
    public class ContractEntryTests : IDisposable
    {
        private readonly ContractEntryForm form = Ui.Open<ContractEntryForm>("合同登记");

        public void Dispose()
        {
            Ui.CloseDialogs();
            Ui.Run(() => form.Dispose());
        }

        /// <summary>
        /// The card is taken as row 0 of the first table and fetched again on every read, so it
        /// reflects the latest edits.
        /// </summary>
        private DataRow Card
        {
            get { return Ui.Run(() => Ui.Get<DataSet>(form, "contractDataSet").Tables[0].Rows[0]); }
        }

        private T Editor<T>(string name) where T : Control
        {
            return Ui.Run(() => Ui.Get<T>(form, name));
        }

        private string Text(string editor)
        {
            return Ui.Run(() => Ui.Get<Control>(form, editor).Text);
        }

        /// <summary>Picks the dictionary row with that code in the open picker dialog (its list shows 编号 and 名称).</summary>
        internal static void Pick(string code)
        {
            // The picker must already be opening when this is called; it is found by type, and
            // Ui.WaitClosed at the end lets the caller continue only once the dialog is gone.
            Form dialog = Ui.WaitForm(f => f is HelpDialog);
            Ui.Run(() =>
            {
                DataGridView list = (DataGridView)dialog.Controls.Find("list", true)[0];
                // Only visible columns are compared, so hidden columns in the picker list do not
                // count.
                Assert.Equal(new[] { "编号", "名称" }, list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                // The code is put in the filter and find is pressed before ok, so ok takes the
                // filtered row.
                dialog.Controls.Find("filterText", true)[0].Text = code;
                ((Button)dialog.Controls.Find("find", true)[0]).PerformClick();
                ((Button)dialog.Controls.Find("ok", true)[0]).PerformClick();
            });
            Ui.WaitClosed(dialog);
        }

        private void FillCard(string htbh)
        {
            // This class's default amount is 1200000 with a term of 12, so the saved end date
            // falls one year after the start.
            FillCard(form, htbh, "1200000", "12");
        }

        /// <summary>Fills every field the register requires, as a user types them.</summary>
        internal static void FillCard(Form form, string htbh, string amount, string term)
        {
            Ui.Type(form, "txt_htbh", htbh);
            Ui.Type(form, "txt_jkdw", "C001");
            Ui.Type(form, "btn_dkyh", "B001");
            Ui.Leave(form, "cae_je");
            Ui.Choose(form, "lp_ywLX", "W1201");
            Ui.Type(form, "cae_je", amount);
            Ui.Type(form, "de_qsrq", "2025-01-15");
            Ui.Type(form, "txt_dkqx", term);
            Ui.Type(form, "txt_bzlv", "6");
            Ui.Type(form, "HKTS", "15");
            // Leaving memo_bz moves focus off HKTS, the editor typed last, the same way the tests
            // leave an editor before reading the card or saving.
            Ui.Leave(form, "memo_bz");
        }

        private string Save()
        {
            return Save(form);
        }

        /// <summary>
        /// Clicks 保存 and answers the message box with OK; callers compare the returned string with
        /// the expected message.
        /// </summary>
        internal static string Save(Form form)
        {
            Ui.Click(form, "保存");
            return Ui.Answer("OK");
        }

        [Fact]
        public void OpenShowsABlankCardWithItsLookups()
        {
            Ui.Run(() =>
            {
                Assert.Equal("借款合同登记", form.Text);
                Assert.Equal("", Ui.Get<TextEdit>(form, "txt_htbh").Text);
                Assert.Equal("人民币", Ui.Get<LookUpEdit>(form, "lp_bz").Text);
                Assert.Equal("年利率", Ui.Get<LookUpEdit>(form, "lp_lvlx").Text);
                Assert.Equal("等额本金法", Ui.Get<LookUpEdit>(form, "lp_jxfs").Text);
                Assert.Equal("月", Ui.Get<LookUpEdit>(form, "lpJXQJ").Text);
                DataTable types = (DataTable)Ui.Get<LookUpEdit>(form, "lp_ywLX").Properties.DataSource;
                // The business type lookup begins with a blank entry before its two codes.
                Assert.Equal(new[] { "", "W1201", "W1202" }, types.Rows.Cast<DataRow>().Select(r => r["F_BH"].ToString()));
            });
        }

        [Fact]
        public void PickersFillLesseeAndLessor()
        {
            // A code typed into the lessee editor is replaced by the matching name once focus
            // leaves the editor.
            Ui.Type(form, "txt_jkdw", "C002");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("乙物流有限公司", Text("txt_jkdw"));

            // Clicking the editor's last child control opens the picker that Pick then drives.
            Ui.Mouse(Editor<ButtonEdit>("btn_dkyh").Controls.Cast<Control>().Last());
            Pick("B002");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("示范租赁有限公司", Text("btn_dkyh"));

            // F7 on the lessee editor opens the same picker from the keyboard.
            Ui.Key(form, "txt_jkdw", Keys.F7);
            Pick("C001");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("甲制造有限公司", Text("txt_jkdw"));
            // The card stores the internal ids of the picked lessee and lessor, not the codes that
            // were typed or picked.
            Assert.Equal("DW0001", Card["ZJRZZLHT_CHZR"]);
            Assert.Equal("YH0002", Card["ZJRZZLHT_CZR"]);

            // An unknown code must raise an error box when focus moves away; the focus change is
            // sent with Ui.Post, and its message box is answered afterwards.
            Ui.Type(form, "txt_jkdw", "X999");
            Ui.Post(() => Ui.Get<Control>(form, "txt_htbh").Focus());
            Assert.Equal("没有符合条件的数据！[单位编码有误]", Ui.Answer("OK"));
        }

        [Fact]
        public void DropDownsTakeTheMouseAndTheKeysAndGiveThemBack()
        {
            Control type = Editor<LookUpEdit>("lp_ywLX"), start = Editor<DateEdit>("de_qsrq"), htbh = Editor<Control>("txt_htbh");
            // Starting on the blank first row, Down, Down, Up lands on W1201 and Return accepts
            // it.
            Ui.RealClick(type.Controls.Cast<Control>().Last(), 5, 5);
            Ui.RealKeys("Down", "Down", "Up", "Return");
            Ui.RealClick(start.Controls.Cast<Control>().Last(), 5, 5);
            Ui.RealClick(start, 100, Ui.Run(() => start.Height) + 95); // a day amid the calendar below the editor
            // Typing into the contract number after both pop-ups shows they closed and handed
            // keyboard input back.
            Ui.RealClick(htbh, 5, 5);
            Ui.RealKeys("a");
            Ui.Run(() =>
            {
                Assert.Equal("W1201", Ui.Get<LookUpEdit>(form, "lp_ywLX").EditValue);
                Assert.IsType<DateTime>(Ui.Get<DateEdit>(form, "de_qsrq").EditValue);
                Assert.Equal("a", htbh.Text);
            });
        }

        [Fact]
        public void TermDatesFeeAndRateUnitsFollowTheCard()
        {
            // A start on the last day of January plus a 13-month term must end on the last day of
            // February of the next year. The day is clamped to the month's length, and the card
            // keeps the date as yyyyMMdd.
            Ui.Type(form, "de_qsrq", "2025-01-31");
            Ui.Type(form, "txt_dkqx", "13");
            Ui.Leave(form, "cae_je");
            Assert.Equal("2026-02-28", Text("de_jzrq"));
            Assert.Equal("20260228", Card["ZJRZZLHT_DQRQ"]);

            // The fee follows amount × txt_cslv / 100: 200000 × 1.5 / 100 = 3000.
            Ui.Type(form, "cae_je", "200000");
            Ui.Type(form, "txt_cslv", "1.5");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal(3000.0, Convert.ToDouble(Card["ZJRZZLHT_SXF"]));

            // Choosing the monthly rate type switches the unit label beside the rate to per mille.
            Ui.Choose(form, "lp_lvlx", "M");
            Assert.Equal("‰", Text("labelContro2005"));

            // The check box's inner control is tapped, and each tap toggles whether the overdue
            // rate editor is enabled.
            Control overdueCheck = Editor<CheckEdit>("overdueRateCheck").Controls[0];
            Ui.Tap(overdueCheck);
            Assert.True(Ui.Run(() => Ui.Get<TextEdit>(form, "overdueRateEdit").Enabled));
            Ui.Tap(overdueCheck);
            Assert.False(Ui.Run(() => Ui.Get<TextEdit>(form, "overdueRateEdit").Enabled));
        }

        [Fact]
        public void SaveStoresANewContractThenUpdatesIt()
        {
            FillCard("T-SAVE");
            Assert.Equal("保存成功！", Save());
            // A first save must give the card a non-empty HTNM, which the database checks below
            // use as the key.
            string htnm = Card["ZJRZZLHT_HTNM"].ToString();
            Assert.NotEqual("", htnm);
            // The amount is stored with two decimals, and the end date, 12 months after the start,
            // is stored as yyyyMMdd.
            Assert.Equal("1200000.00", Ui.Db("ZJRZZLHT_HTJE", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("20260115", Ui.Db("ZJRZZLHT_DQRQ", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("操作员", Ui.Db("ZJRZZLHT_ZDR", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));

            Ui.Type(form, "txt_SBMC", "数控机床");
            Ui.Leave(form, "memo_bz");
            Assert.Equal("保存成功！", Save());
            // The second save of the same card must update its row rather than add one: the number
            // still has exactly one record, and it now holds the new equipment name.
            Assert.Equal("1", Ui.Db("count(*)", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-SAVE'"));
            Assert.Equal("数控机床", Ui.Db("ZJRZZLHT_SBMC", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
        }

        [Fact]
        public void OverdueRateIsStoredOnlyWhileChecked()
        {
            FillCard("T-OVERDUE");
            Control overdueCheck = Editor<CheckEdit>("overdueRateCheck").Controls[0];
            Ui.Tap(overdueCheck);
            Ui.Type(form, "overdueRateEdit", "9");
            Ui.Leave(form, "memo_bz");
            Assert.Equal("保存成功！", Save());
            // SFFL and YQLV are concatenated in SQL so one read checks both: flag 1 with rate 9
            // while checked, and 0 with a zero rate once unchecked.
            Assert.Equal("1 9.000000", Ui.Db("ZJRZZLHT_SFFL || ' ' || ZJRZZLHT_YQLV", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-OVERDUE'"));

            Ui.Tap(overdueCheck);
            Assert.Equal("保存成功！", Save());
            Assert.Equal("0 0.000000", Ui.Db("ZJRZZLHT_SFFL || ' ' || ZJRZZLHT_YQLV", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-OVERDUE'"));
        }

        [Fact]
        public void SaveRefusesAnIncompleteCard()
        {
            Ui.Type(form, "txt_jkdw", "C001");
            Ui.Leave(form, "memo_bz");
            // Each save meets one message, so the card is made wrong in one respect at a time:
            // first no number, then a zero rate, then a total price below the amount.
            Assert.Equal("合同编号不能为空！", Save());

            FillCard("T-CHECK");
            Ui.Type(form, "txt_bzlv", "0");
            Ui.Leave(form, "memo_bz");
            Assert.Equal("利率是必输项并且大于零", Save());

            Ui.Type(form, "txt_bzlv", "6");
            Ui.Type(form, "txtZJK", "1000");
            Ui.Leave(form, "memo_bz");
            Assert.Equal("贷款金额不能大于设备总价款", Save());
            // None of the refused saves may leave a row in the database.
            Assert.Equal("0", Ui.Db("count(*)", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-CHECK'"));
        }

        [Fact]
        public void ServerRefusalReachesTheUser()
        {
            FillCard("T-TWICE");
            Assert.Equal("保存成功！", Save());
            Ui.Click(form, "新增");
            // The same number on a new card is refused, and that refusal's message is what Save
            // returns.
            FillCard("T-TWICE");
            Assert.Equal("合同编号 T-TWICE 已经存在！", Save());
        }

        [Fact]
        public void NewDeleteSearchAndSteppingWorkThroughTheServer()
        {
            FillCard("T-STEP-1");
            Assert.Equal("保存成功！", Save());
            Ui.Click(form, "新增");
            Ui.Idle();
            Assert.Equal("", Text("txt_htbh"));
            FillCard("T-STEP-2");
            Assert.Equal("保存成功！", Save());

            // 上一笔 from T-STEP-2 must show T-STEP-1, and 下一笔 must return to T-STEP-2; Ui.Idle runs
            // before each read of the reloaded card.
            Ui.Click(form, "上一笔");
            Ui.Idle();
            Assert.Equal("T-STEP-1", Text("txt_htbh"));
            Ui.Click(form, "下一笔");
            Ui.Idle();
            Assert.Equal("T-STEP-2", Text("txt_htbh"));

            Ui.Click(form, "查询");
            Ui.Search("T-STEP-1");
            Assert.Equal("T-STEP-1", Text("txt_htbh"));

            // Deleting asks for confirmation and then reports success; afterwards the row is gone
            // from the table and the card is blank.
            Ui.Click(form, "删除");
            Assert.Equal("确定要删除此记录", Ui.Answer("Yes"));
            Assert.Equal("删除成功！", Ui.Answer("OK"));
            Assert.Equal("0", Ui.Db("count(*)", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-STEP-1'"));
            Assert.Equal("", Text("txt_htbh"));
        }

        [Fact]
        public void UnsavedEditsAreAskedAboutOnTabSwitchAndClose()
        {
            FillCard("T-ASK");
            Assert.Equal("保存成功！", Save());
            XtraTabControl tabs = Editor<XtraTabControl>("CABC");

            Ui.Type(form, "txt_SBMC", "挖掘机");
            // The tab switch is started with Ui.Post so its save prompt can be answered. Cancel
            // keeps the card tab and the edit, No drops the edit and moves on, and Yes on closing
            // saves before the form is disposed.
            Ui.Post(() => tabs.SelectedTabPage = Ui.Get<XtraTabPage>(form, "FHKPage"));
            Assert.Equal("合同信息 数据改变 是否保存！", Ui.Answer("Cancel"));
            Assert.Equal("HTPage", Ui.Run(() => tabs.SelectedTabPage.Name));
            Assert.Equal("挖掘机", Text("txt_SBMC"));

            Ui.Post(() => tabs.SelectedTabPage = Ui.Get<XtraTabPage>(form, "FHKPage"));
            Assert.Equal("合同信息 数据改变 是否保存！", Ui.Answer("No"));
            Assert.Equal("FHKPage", Ui.Run(() => tabs.SelectedTabPage.Name));
            Assert.Equal("", Text("txt_SBMC"));

            Ui.Post(() => tabs.SelectedTabPage = Ui.Get<XtraTabPage>(form, "HTPage"));
            Ui.Type(form, "txt_SBMC", "起重机");
            Ui.Post(() => form.Close());
            Assert.Equal("合同信息 数据改变 是否保存！", Ui.Answer("Yes"));
            Ui.Idle();
            // Answering Yes must both save the edit and let the close go through.
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal("起重机", Ui.Db("ZJRZZLHT_SBMC", "ZJRZZLHT", "ZJRZZLHT_HTBH = 'T-ASK'"));
        }
    }
}
