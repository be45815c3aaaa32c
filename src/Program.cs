/*
 * Builds and runs a maximized MDI main window whose single menu holds one item per entry in
 * Entries. Choosing an item calls that entry's factory and shows the new form as an MDI child of
 * the main window. The operator is loaded from configuration before the window is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// The start: stands in for the host program. One main window whose menu lists the module's entries.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Set before Application.Run, so it is already in place before any entry's form can be
            // created from the menu.
            OperatorInfo.Current = OperatorInfo.FromConfig();
            Application.Run(CreateMainWindow());
        }

        /// <summary>The entries of the module: caption, and the form with the GNFLAG the host sets before Load.</summary>
        internal static readonly KeyValuePair<string, Func<Form>>[] Entries = new KeyValuePair<string, Func<Form>>[]
        {
            Entry("合同登记", () => new ContractEntryForm { GNFLAG = "LR" }),
            Entry("合同复核", () => new ContractEntryForm { GNFLAG = "FH" }),
            Entry("合同修改", () => new ContractEntryForm { GNFLAG = "XG" }),
            Entry("合同查询", () => new RZZL_HTCX_Frm()),
            Entry("还款计划及还款情况查询", () => new RepaymentPlanQueryForm { GNFLAG = "CX" }),
            Entry("还款计划维护", () => new RepaymentPlanForm()),
            Entry("合同状态变更", () => new ContractStatusChangeForm { GNFLAG = "ZTBG" }),
            Entry("合同还款记录", () => new RZZL_HTCS()),
            Entry("还款录入", () => new PlannedRepaymentEntryForm { GNFLAG = "LR" }),
            Entry("还款复核", () => new PlannedRepaymentEntryForm { GNFLAG = "FH" }),
            Entry("合同利率维护", () => new LeaseRateMaintenanceForm()),
        };

        private static KeyValuePair<string, Func<Form>> Entry(string caption, Func<Form> create)
        {
            return new KeyValuePair<string, Func<Form>>(caption, create);
        }

        internal static Form CreateMainWindow()
        {
            Form main = new Form();
            main.Text = "融资租赁";
            main.IsMdiContainer = true;
            main.WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem module = new ToolStripMenuItem("融资租赁");
            foreach (KeyValuePair<string, Func<Form>> entry in Entries)
            {
                // The factory is called on every click, so clicking the same item twice opens two
                // separate forms.
                Func<Form> create = entry.Value;
                module.DropDownItems.Add(entry.Key, null, delegate { OpenEntry(main, create()); });
            }
            menu.Items.Add(module);
            // MainMenuStrip marks this strip as the menu that MDI children's menus merge into;
            // adding it to Controls is what makes it visible.
            main.MainMenuStrip = menu;
            main.Controls.Add(menu);
            return main;
        }

        internal static Form OpenEntry(Form main, Form f)
        {
            // MdiParent must be set before Show so the form opens inside the main window; this
            // only works because IsMdiContainer is true.
            f.MdiParent = main;
            f.Show();
            return f;
        }
    }
}
