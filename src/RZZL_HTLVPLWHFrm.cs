/*
 * A dialog that gathers a change date, rate type, rate kind, change method and new rate, then
 * sends them to a web service together with a dataset supplied by the caller, which the service
 * updates as a batch. Load creates the service client, fills the three lookups from fixed code
 * lists and sets their defaults. The submit handler checks the inputs, packs them as key/value
 * rows and reports failure, partial success or success from the pipe-separated error string it
 * gets back. DS_PLXG has to be assigned before submitting, because its first table's row count is
 * compared against the number of errors.
 */
namespace Zalsatix.Controls.ProjectManagement
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer;
    using Zalsatix.ZJGL.Client.PublicCom;
    using Zalsatix.ZJGL.Controls.PublicForm;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class RZZL_HTLVPLWHFrm : BaseFormDictionary
    {
        private IContainer components;
        private System.Data.DataSet ds_PLXG;
        private DateEdit C_RQ;
        private LabelControl labelControl4;
        private LookUpEdit C_LLLX;
        private LabelControl labelControl8;
        private LookUpEdit C_LVZL;
        private LabelControl labelControl1;
        private LookUpEdit C_BGFS;
        private LabelControl labelControl2;
        private LabelControl labelControl13;
        private TextEdit C_XLL;
        private LabelControl lblLlHz;
        /// <summary>
        /// Stays null until the Load handler creates it, so the submit handler depends on Load
        /// having run first.
        /// </summary>
        private Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer.ZJGL_RZZL_LVBGWebSer _server = null;

        public RZZL_HTLVPLWHFrm()
        {
            this.InitializeComponent();
        }

        private void ButtonExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Sets the unit label from the rate type code: "Y" shows percent and "M" shows per mille.
        /// Any other value leaves the label as it was.
        /// </summary>
        private void C_LLLX_EditValueChanged(object sender, EventArgs e)
        {
            if (this.C_LLLX.EditValue.ToString() == "Y")
            {
                this.lblLlHz.Text = "%";
            }
            if (this.C_LLLX.EditValue.ToString() == "M")
            {
                this.lblLlHz.Text = "‰";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.C_RQ = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.C_LLLX = new LookUpEdit();
            this.labelControl8 = new LabelControl();
            this.C_LVZL = new LookUpEdit();
            this.labelControl1 = new LabelControl();
            this.C_BGFS = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.C_XLL = new TextEdit();
            this.lblLlHz = new LabelControl();
            this.groupControl.BeginInit();
            this.groupControl.SuspendLayout();
            this.ButtonGroup.BeginInit();
            this.ButtonGroup.SuspendLayout();
            this.C_RQ.Properties.VistaTimeProperties.BeginInit();
            this.C_RQ.Properties.BeginInit();
            this.C_LLLX.Properties.BeginInit();
            this.C_LVZL.Properties.BeginInit();
            this.C_BGFS.Properties.BeginInit();
            this.C_XLL.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl.Appearance.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.Controls.Add(this.lblLlHz);
            this.groupControl.Controls.Add(this.C_XLL);
            this.groupControl.Controls.Add(this.labelControl13);
            this.groupControl.Controls.Add(this.C_BGFS);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.C_LVZL);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.C_LLLX);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.C_RQ);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Location = new Point(0x12, 0x11);
            this.groupControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl.Size = new Size(0x199, 0x111);
            this.groupControl.Controls.SetChildIndex(this.ButtonGroup, 0);
            this.groupControl.Controls.SetChildIndex(this.labelControl4, 0);
            this.groupControl.Controls.SetChildIndex(this.C_RQ, 0);
            this.groupControl.Controls.SetChildIndex(this.labelControl8, 0);
            this.groupControl.Controls.SetChildIndex(this.C_LLLX, 0);
            this.groupControl.Controls.SetChildIndex(this.labelControl1, 0);
            this.groupControl.Controls.SetChildIndex(this.C_LVZL, 0);
            this.groupControl.Controls.SetChildIndex(this.labelControl2, 0);
            this.groupControl.Controls.SetChildIndex(this.C_BGFS, 0);
            this.groupControl.Controls.SetChildIndex(this.labelControl13, 0);
            this.groupControl.Controls.SetChildIndex(this.C_XLL, 0);
            this.groupControl.Controls.SetChildIndex(this.lblLlHz, 0);
            this.ButtonGroup.Appearance.BackColor = Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.ButtonGroup.Appearance.Options.UseBackColor = true;
            this.ButtonGroup.Location = new Point(3, 0xd6);
            this.ButtonGroup.LookAndFeel.SkinName = "The Asphalt World";
            this.ButtonGroup.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ButtonGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ButtonGroup.Size = new Size(0x193, 0x38);
            this.simpleButton2.Location = new Point(0x57, 0x11);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.ButtonExit.Appearance.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ButtonExit.Appearance.Options.UseFont = true;
            this.ButtonExit.Location = new Point(0xca, 0x11);
            this.ButtonExit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ButtonExit.Click += new EventHandler(this.ButtonExit_Click);
            this.C_RQ.EditValue = new DateTime(0x7d9, 9, 1, 9, 0x34, 0x2b, 0x239);
            this.C_RQ.EnterMoveNextControl = true;
            this.C_RQ.Location = new Point(0x88, 0x1d);
            this.C_RQ.Name = "C_RQ";
            this.C_RQ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.C_RQ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.C_RQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.C_RQ.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.C_RQ.Size = new Size(0xbd, 0x15);
            this.C_RQ.TabIndex = 0x25;
            this.labelControl4.Location = new Point(0x49, 0x20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x34, 14);
            this.labelControl4.TabIndex = 0x24;
            this.labelControl4.Text = "变更日期:";
            this.C_LLLX.EnterMoveNextControl = true;
            this.C_LLLX.Location = new Point(0x88, 0x3f);
            this.C_LLLX.Name = "C_LLLX";
            this.C_LLLX.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.C_LLLX.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Key", "类别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            this.C_LLLX.Properties.NullText = "";
            this.C_LLLX.Size = new Size(0xbd, 0x15);
            this.C_LLLX.TabIndex = 0x26;
            this.C_LLLX.EditValueChanged += new EventHandler(this.C_LLLX_EditValueChanged);
            this.labelControl8.Location = new Point(0x49, 0x42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x34, 14);
            this.labelControl8.TabIndex = 0x27;
            this.labelControl8.Text = "利率类型:";
            this.C_LVZL.EnterMoveNextControl = true;
            this.C_LVZL.Location = new Point(0x88, 0x61);
            this.C_LVZL.Name = "C_LVZL";
            this.C_LVZL.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.C_LVZL.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Key", "类别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            this.C_LVZL.Properties.NullText = "";
            this.C_LVZL.Size = new Size(0xbd, 0x15);
            this.C_LVZL.TabIndex = 40;
            this.labelControl1.Location = new Point(0x49, 100);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x34, 14);
            this.labelControl1.TabIndex = 0x29;
            this.labelControl1.Text = "利率种类:";
            this.C_BGFS.EnterMoveNextControl = true;
            this.C_BGFS.Location = new Point(0x88, 0x83);
            this.C_BGFS.Name = "C_BGFS";
            this.C_BGFS.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.C_BGFS.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Key", "类别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            this.C_BGFS.Properties.NullText = "";
            this.C_BGFS.Size = new Size(0xbd, 0x15);
            this.C_BGFS.TabIndex = 0x2a;
            this.labelControl2.Location = new Point(0x49, 0x86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 0x2b;
            this.labelControl2.Text = "变更方式:";
            this.labelControl13.Location = new Point(0x55, 0xa8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(0x28, 14);
            this.labelControl13.TabIndex = 0x2d;
            this.labelControl13.Text = "新利率:";
            this.C_XLL.Location = new Point(0x88, 0xa5);
            this.C_XLL.Name = "C_XLL";
            this.C_XLL.Properties.Mask.EditMask = "n6";
            this.C_XLL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.C_XLL.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.C_XLL.Size = new Size(0xbd, 0x15);
            this.C_XLL.TabIndex = 0x2e;
            this.lblLlHz.Location = new Point(0x14b, 0xa8);
            this.lblLlHz.Name = "lblLlHz";
            this.lblLlHz.Size = new Size(12, 14);
            this.lblLlHz.TabIndex = 0x2f;
            this.lblLlHz.Text = "%";
            base.Appearance.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x1be, 0x134);
            base.Name = "RZZL_HTLVPLWHFrm";
            base.ShowInTaskbar = false;
            this.Text = "批量变更";
            base.TopMost = true;
            base.Load += new EventHandler(this.RZZL_HTLVPLWHFrm_Load);
            this.groupControl.EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            this.ButtonGroup.EndInit();
            this.ButtonGroup.ResumeLayout(false);
            this.C_RQ.Properties.VistaTimeProperties.EndInit();
            this.C_RQ.Properties.EndInit();
            this.C_LLLX.Properties.EndInit();
            this.C_LVZL.Properties.EndInit();
            this.C_BGFS.Properties.EndInit();
            this.C_XLL.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The checks run in a fixed order, and the first empty field raises a warning and stops,
        /// so nothing is sent. An empty date, for example, is reported only when the new rate is
        /// filled in.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                string errorStr = "";
                if (this.C_XLL.Text.Trim() == "")
                {
                    MessageBoxEx.Show("新利率不能为空! ", MessageStyle.Warning);
                }
                else if (this.C_RQ.Text.Trim() == "")
                {
                    MessageBoxEx.Show("日期不能为空! ", MessageStyle.Warning);
                }
                else if (this.C_LVZL.Text.Trim() == "")
                {
                    MessageBoxEx.Show("利率种类不能为空! ", MessageStyle.Warning);
                }
                else if (this.C_LLLX.Text.Trim() == "")
                {
                    MessageBoxEx.Show("利率性质不能为空! ", MessageStyle.Warning);
                }
                else if (this.C_BGFS.Text.Trim() == "")
                {
                    MessageBoxEx.Show("变更方式不能为空! ", MessageStyle.Warning);
                }
                else
                {
                    // Only change method "01" requires a positive rate. With "02" or "03" a zero
                    // or negative value such as -0.5 passes and is sent as entered.
                    if ((this.C_BGFS.EditValue.ToString() == "01") && (Convert.ToDouble((this.C_XLL.EditValue.ToString().Trim())) <= 0.0))
                    {
                        MessageBoxEx.Show("新利率必须大于零! ", MessageStyle.Warning);
                    }
                    else
                    {
                        // The service receives its parameters as a table named "cstb" with KEY and
                        // VALUE columns, one row per parameter.
                        System.Data.DataSet dataSet = new System.Data.DataSet();
                        System.Data.DataTable table = new System.Data.DataTable("cstb");
                        table.Columns.Clear();
                        table.Columns.Add("KEY");
                        table.Columns.Add("VALUE");
                        // The same array is reused for each row. This works because Rows.Add
                        // copies its values into the new row, so overwriting the array afterwards
                        // leaves earlier rows intact.
                        string[] strArray = new string[] { "FLAG", "HTLLPLXG" };
                        table.Rows.Add(strArray);
                        strArray[0] = "LLRQ";
                        // The date is sent as eight digits with no separators, regardless of the
                        // yyyy-MM-dd display mask.
                        strArray[1] = this.C_RQ.DateTime.ToString("yyyyMMdd");
                        table.Rows.Add(strArray);
                        strArray[0] = "LLZL";
                        strArray[1] = this.C_LVZL.EditValue.ToString();
                        table.Rows.Add(strArray);
                        strArray[0] = "LLLX";
                        strArray[1] = this.C_LLLX.EditValue.ToString();
                        table.Rows.Add(strArray);
                        strArray[0] = "USERNAME";
                        strArray[1] = base.UserInfo.UserName;
                        table.Rows.Add(strArray);
                        strArray[0] = "LLVAUE";
                        strArray[1] = this.C_XLL.EditValue.ToString();
                        table.Rows.Add(strArray);
                        strArray[0] = "BGFS";
                        strArray[1] = this.C_BGFS.EditValue.ToString();
                        table.Rows.Add(strArray);
                        table.AcceptChanges();
                        dataSet.Tables.Add(table);
                        // A false return means the whole call failed. The pipe separators in the
                        // error text become line breaks for display.
                        if (!this._server.plbg(dataSet, this.ds_PLXG, out errorStr))
                        {
                            MessageBoxEx.Show(new Exception("批量修改失败！" + errorStr.Replace("|", " \r\n")), MessageStyle.Warning);
                        }
                        else if (errorStr != "")
                        {
                            // The count assumes each failed entry ends with '|'. For "A|B|" the
                            // split gives 3 parts, so 2 failures. If that equals the number of
                            // rows sent, every contract failed.
                            if (this.ds_PLXG.Tables[0].Rows.Count == errorStr.Split(new char[] { '|' }).Length - 1)
                            {
                                MessageBoxEx.Show(new Exception("全部合同修改失败：" + errorStr.Replace("|", "\r\n")), MessageStyle.Warning);
                            }
                            else
                            {
                                MessageBoxEx.Show(new Exception("部分修改成功，以下合同修改失败：" + errorStr.Replace("|", "\r\n") + "\r\n对于成功合同请在还款计划维护功能中修改还款计划！"), MessageStyle.Warning);
                            }
                        }
                        else
                        {
                            // errorStr is empty on this branch, so only the success text is shown.
                            MessageBoxEx.Show(errorStr + "批量修改成功！\r\n请在还款计划维护功能中修改还款计划！", MessageStyle.Warning);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show(exception, MessageStyle.Warning);
            }
        }

        private void RZZL_HTLVPLWHFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this._server = new Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_LVBGWebSer.ZJGL_RZZL_LVBGWebSer();
                // The service address is replaced by the one ClientURLReset works out for this
                // client.
                this._server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(this._server);
                HTGLPublicFunction function = new HTGLPublicFunction();
                // The display texts and codes pair up by position, so "年" maps to "Y" and "月" to
                // "M". Setting the lookup fires the unit-label handler once C_LLLX gets a value.
                function.CSLookUpEditDataByString("年,月", "Y,M", "Key", "Value", ref this.C_LLLX);
                function.CSLookUpEditDataByString("正常,逾期,复利", "1,2,3", "Key", "Value", ref this.C_LVZL);
                function.CSLookUpEditDataByString("目标,幅度,比例", "01,02,03", "Key", "Value", ref this.C_BGFS);
                this.C_LVZL.EditValue = "1";
                this.C_LLLX.EditValue = "Y";
                this.C_BGFS.EditValue = "01";
                // Both Text and EditValue are set so the numeric mask shows six decimals and the
                // value starts at zero.
                this.C_XLL.Text = "0.000000";
                this.C_XLL.EditValue = 0.0;
                this.C_RQ.DateTime = DateTime.Now;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show(exception, MessageStyle.Warning);
            }
        }

        /// <summary>
        /// This is the set of contracts to change. It is passed to the service as given, and its
        /// first table's row count decides whether a failure is reported as total or partial.
        /// </summary>
        public System.Data.DataSet DS_PLXG
        {
            get
            {
                return this.ds_PLXG;
            }
            set
            {
                this.ds_PLXG = value;
            }
        }
    }
}
