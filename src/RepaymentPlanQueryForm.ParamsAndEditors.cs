/*
 * Shows one contract's repayment plan. It turns an operation flag into a KEY/VALUE parameter
 * DataSet, locks the header editors on load, and fills the plan grid with principal and interest
 * totals when that tab opens. The header lives in row 0 of UI_DS.Tables[0], and its ZJRZZLHT_HTNM
 * value keys the parameters, the plan query and the tab guard. GNFLAG (LR, CX, XG, FH) picks the
 * filter parameters and whether the rate and fee editors may be edited. Load runs
 * setContacleEnble, getData("NEW") and setUI in that order, and Shown then opens the contract
 * query in CX mode; the term and date editors call GetJZRQ when left, which derives the end date
 * and writes it back to the editors and the header row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Web;

using Zalsatix.ZJGL.Client;

using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;


namespace Zalsatix.Controls.ProjectManagement
{
	public partial class RepaymentPlanQueryForm : BaseForm_Simple
	{

		private bool getParamDs(string Flag, out DataSet ParamDS, out string errMsg)
		{
			errMsg = "";
			ParamDS = null;
			try
			{
				ParamDS = new DataSet();

				//* 入口参数 Params 表
				#region
				DataTable dt_Params = new System.Data.DataTable("PARAM");
				dt_Params.Columns.Clear();

				dt_Params.Columns.Add("KEY");
				dt_Params.Columns.Add("VALUE");

				// A blank or whitespace flag stops here. A null Flag throws at Trim, and the catch
				// returns that exception's message with false.
				if (Flag.Trim() == "")
				{
					errMsg = "Flag is null ";
					return false;
				}


				// One array is reused for every row. Rows.Add copies the values into a new row, so
				// overwriting strAry afterwards leaves earlier rows unchanged. Comparisons use
				// Flag.Trim() but the FLAG row stores Flag as passed, so " NEW" takes the NEW
				// branch and stores " NEW".
				string[] strAry;

				// 初始化
				if (Flag.Trim() == "INSERT")
				{
					// INSERT and ALTER send only FLAG and, unlike the other branches, skip
					// AcceptChanges, so their row stays in the Added state.
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					ParamDS.Tables.Add(dt_Params);
				}
				else if (Flag.Trim() == "ALTER")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);
					
					ParamDS.Tables.Add(dt_Params);
				}
				else if (Flag.Trim() == "NEXT")
				{
					// NEXT and PRO build the same parameter set: FLAG, JGNM, HTNM, then filter
					// rows chosen by GNFLAG.
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = this.UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					// An empty header table sends HTNM as "" instead of failing.
					if (UI_DS.Tables[0].Rows.Count == 0)
					{
						strAry[1] = "";
					}
					else
					{
						strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					}
					dt_Params.Rows.Add(strAry);

					#region
					// LR gives IF_FHRISNULL 0, XG gives 1, and CX gives 2 plus IFYFK Y. Each of
					// them sets IFCSHT to 2 and HTZT to a comma-separated list of quoted codes,
					// and any other GNFLAG, such as FH, adds no filter rows. Worked case: NEXT
					// under CX yields seven rows: FLAG, JGNM, HTNM, IFCSHT, IF_FHRISNULL, IFYFK,
					// HTZT.
					if (GNFLAG == "LR")
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "0";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);
					}
					else if (GNFLAG == "CX")
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IFYFK";
						strAry[1] = "Y";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);
					}
					else if (GNFLAG == "XG")
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "1";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);
					}
					#endregion
					// AcceptChanges marks every row Unchanged before the table joins ParamDS.
					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}

				else if (Flag.Trim() == "NEW")
				{
					// NEW carries no contract key, only FLAG plus the login user's JGNM, name,
					// base currency BH and login date.
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "USERMC";
					strAry[1] = UserInfo.UserName;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "BWBBZBH";
					strAry[1] = UserInfo.BaseCurrencyBH;
					dt_Params.Rows.Add(strAry);
					//登记日期~
					strAry[0] = "ZDRQ";
					strAry[1] = UserInfo.LoginDate;
					dt_Params.Rows.Add(strAry);

					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}
				else if (Flag.Trim() == "PRO")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					if (UI_DS.Tables[0].Rows.Count == 0)
					{
						strAry[1] = "";
					}
					else
					{
						strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					}
					dt_Params.Rows.Add(strAry);

					#region
					// Same GNFLAG filter rows as in the NEXT branch.
					if (GNFLAG == "LR")									//录入检查			
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "0";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);


					}
					else if (GNFLAG == "CX")								//查询修改检查		
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IFYFK";								//已放款合同		
						strAry[1] = "Y";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);

					}
					else if (GNFLAG == "XG")
					{
						strAry[0] = "IFCSHT";
						strAry[1] = "2";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "IF_FHRISNULL";
						strAry[1] = "1";
						dt_Params.Rows.Add(strAry);
						strAry[0] = "HTZT";
						strAry[1] = "'1','2','3'";
						dt_Params.Rows.Add(strAry);


					}
					#endregion
					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}
				#region
				else if (Flag.Trim() == "YDHTFHKINF")
				{
					// From here on, each branch sends FLAG, JGNM and HTNM and reads Rows[0]
					// without checking Rows.Count. With an empty header table the index throws,
					// and the catch returns its message with false.
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);

					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);


				}
				else if (Flag.Trim() == "SAVE_HTDBINF")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);


					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}
				else if (Flag.Trim() == "SAVE_YDHTDZYINF")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);


					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}

				else if (Flag.Trim() == "SAVE_HTFKJHINF")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);


					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}

				else if (Flag.Trim() == "YDHTLR_HTDEL")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);


					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}

				else if (Flag.Trim() == "YDHTFH_FH")
				{
					// YDHTFH_FH and YDHTFH_QXFH also send USERMC, the login user name.
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);

					strAry[0] = "USERMC";
					strAry[1] = UserInfo.UserName;
					dt_Params.Rows.Add(strAry);



					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);


				}
				else if (Flag.Trim() == "YDHTFH_QXFH")
				{
					strAry = new string[] { "FLAG", Flag };
					dt_Params.Rows.Add(strAry);

					strAry[0] = "JGNM";
					strAry[1] = UserInfo.JGNM;
					dt_Params.Rows.Add(strAry);

					strAry[0] = "HTNM";
					strAry[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
					dt_Params.Rows.Add(strAry);

					strAry[0] = "USERMC";
					strAry[1] = UserInfo.UserName;
					dt_Params.Rows.Add(strAry);

					dt_Params.AcceptChanges();
					ParamDS.Tables.Add(dt_Params);
				}
				#endregion
				else
				{
					// An unrecognized flag reports the same "Flag is null" text as a blank one, so
					// the message alone can't tell the two apart.
					errMsg = "Flag is null ";
					return false;
				}
				#endregion
				return true;

			}
			catch (Exception ex)
			{
				errMsg = ex.Message;
				return false;
			}
		}

		#region

		/// <summary>
		/// DoEvents first lets pending window messages be handled; then the editors are locked
		/// before getData("NEW") fills the data and setUI shows it. A getData failure is only
		/// reported, and setUI still runs.
		/// </summary>
		private void RepaymentPlanQueryForm_Load(object sender, System.EventArgs e)
		{

			Application.DoEvents();

			string errMsg = "";
			try
			{
				this.Text = "还款计划及还款情况查询";

				//设置控件是否可用
				setContacleEnble();

				//取数据
				if (!getData("NEW", out errMsg))
				{
					MessageBoxEx.Show(errMsg, MessageStyle.Information);
				}

				if (!setUI())
				{
					MessageBoxEx.Show("setUI error !", MessageStyle.Information);
				}

			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}

		private void RepaymentPlanQueryForm_FormClosing(object sender, FormClosingEventArgs e)
		{

		}
		#endregion

		#region 
		/// <summary>
		/// Refuses any tab switch while the header's ZJRZZLHT_HTNM is blank, so the plan page can't
		/// open without a contract. If the header table has no rows, the index throws; the
		/// exception is shown and the switch is not cancelled.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			try
			{
				if (UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Trim() == "")
				{
					e.Cancel = true;
					return;
				}
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
            string errMsg = string.Empty;
			try
			{
				if (e.Page.Name == FHKPage.Name)
				{
					if (!string.IsNullOrEmpty(UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()))
					{                   
                        // The select list maps ZJRZZLJH_IFHK '0' to 未还款 and '1' to 已还款 in IFHK,
                        // and any other value yields NULL through the CASE. Single quotes in
                        // ZJRZZLHT_HTNM are doubled to keep the SQL string literal intact, so A'1
                        // becomes 'A''1'.
                        FunctionClient.GetDataSetByParams("ZJRZZLJH.*,CASE WHEN ZJRZZLJH.ZJRZZLJH_IFHK = '0' THEN '未还款' WHEN ZJRZZLJH.ZJRZZLJH_IFHK='1' THEN '已还款' END AS IFHK,ZJRZZLHT_HTBH"
														, "ZJRZZLJH  LEFT JOIN ZJRZZLHT ON ZJRZZLJH_HTNM=ZJRZZLHT_HTNM "
														,string.Format("ZJRZZLJH_HTNM='{0}' order by ZJRZZLJH_XH", this.UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''")), ref dsHKJH, ref errMsg);
                        
                        // Binding the DefaultView means grid sorting and filtering act on the
                        // view, not on the table's row order.
                        this.planGridControl.DataSource = this.dsHKJH.Tables[0].DefaultView;
                        // dsHKJH_OLD receives its own copy of the structure and rows as loaded, so
                        // later edits through the grid don't reach it.
                        this.dsHKJH_OLD.Clear();
                        this.dsHKJH_OLD = this.dsHKJH.Copy();

						// Each amount column gets a group sum and a footer sum with the same
						// format. {0:N2} shows two decimals, e.g. 1234.5 as 1,234.50 under a
						// culture with comma grouping.
						InitSummeryField("ZJRZZLJH_BJJE", "本金合计:{0:N2}");//列尾计算	
						InitSummeryColField("ZJRZZLJH_BJJE", principalColumn, "本金合计:{0:N2}");
						InitSummeryField("ZJRZZLJH_LXJE", "利息合计:{0:N2}");//列尾计算	
						InitSummeryColField("ZJRZZLJH_LXJE", interestColumn,"利息合计:{0:N2}");							
					}
				}
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}

		/// <summary>
		/// The footer sums of the plan grid, as the contract register's private copies give them to its own grid:
		/// FieldName summed, FormatStr the display format (e.g. 本金合计:{0:N2}).
		/// </summary>
		private void InitSummeryField(String FieldName, String FormatStr)
		{
			// Each call builds a one-item collection summing FieldName and assigns it to the
			// view's group summary.
			DevExpress.XtraGrid.GridGroupSummaryItemCollection footSummaryCollection = new DevExpress.XtraGrid.GridGroupSummaryItemCollection(this.planGridView);
			footSummaryCollection.Add(DevExpress.Data.SummaryItemType.Sum, FieldName, null, FormatStr);
			this.planGridView.GroupSummary.Assign(footSummaryCollection);
		}

		private void InitSummeryColField(String FieldName, DevExpress.XtraGrid.Columns.GridColumn col, string FormatStr)
		{
			// Turns on the footer and its printing and hides the column and footer menus, so the
			// sums can't be changed from the grid menus. It then binds col to FieldName with a sum
			// summary.
			this.planGridView.OptionsView.ShowFooter = true;
			this.planGridView.OptionsMenu.EnableColumnMenu = false;
			this.planGridView.OptionsMenu.EnableFooterMenu = false;
			this.planGridView.OptionsPrint.PrintFooter = true;
			col.FieldName = FieldName;
			col.SummaryItem.DisplayFormat = FormatStr;
			col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
		}

		#endregion

		#region
		/// <summary>
		/// Validates loanTermText, derives the end date from startDateEdit and the term through
		/// HTGLFUNCOBJ.GetJZRQ, and writes start, term and end into the editors and the header row.
		/// It returns false on any failed check. It returns true both when writing succeeds and
		/// when the derived date is blank, in which case nothing is written.
		/// </summary>
		private bool GetJZRQ()
		{
			string DKQXStr = string.Empty;
			try
			{
				if (this.loanTermText.EditValue == null)
				{
					return false;
				}
				else
				{
					// Grouping commas are stripped before the numeric checks, so "1,200" is
					// checked as 1200.
					DKQXStr = this.loanTermText.EditValue.ToString().Replace(",", "");
				}

				//为小数						
				if (DKQXStr.IndexOf('.') >= 0)
				{
					MessageBoxEx.Show("贷款期限不能为小数！", MessageStyle.Information);
					loanTermText.Focus();

					this.loanTermText.EditValue = 0;
					this.loanTermText.Text = "0";
					this.loanTermText.SelectAll();
					return false;
				}
				if (Convert.ToDouble(DKQXStr) < 0)
				{
					MessageBoxEx.Show("贷款期限不能为负数！", MessageStyle.Information);
					loanTermText.Focus();

					this.loanTermText.EditValue = 0;
					this.loanTermText.Text = "0";
					this.loanTermText.SelectAll();
					return false;
				}
				// The limit of 1200 matches the message's 100 years at 12 per year, so 1199 passes
				// and 1200 fails.
				if (Convert.ToDouble(DKQXStr) >= 1200)
				{
					MessageBoxEx.Show("贷款期限不能超过100年！", MessageStyle.Information);
					loanTermText.Focus();

					this.loanTermText.EditValue = 0;
					this.loanTermText.Text = "0";
					this.loanTermText.SelectAll();
					return false;
				}

				string qsrq = "";

				if (UI_DS.Tables[0].Rows.Count == 0)
				{
					return false;
				}

				// Dashes are removed from the start text, so "yyyy-MM-dd" text is passed as
				// "yyyyMMdd". A blank start returns false.
				qsrq = this.startDateEdit.Text.Trim().Replace("-", "");
				if (qsrq.Trim() == "")
				{
					return false;
				}
				//到期日期
				string dqrq = "";

				// The checks above leave only whole, non-negative text, so Convert.ToInt32
				// succeeds. The result is stored with and without dashes and parsed by
				// Convert.ToDateTime, so it must be parseable date text.
				dqrq = HTGLFUNCOBJ.GetJZRQ(qsrq, Convert.ToInt32(DKQXStr), "-");

				// The start text and the raw EditValue, commas kept, are what gets written back,
				// not the stripped DKQXStr.
				string qsrqStr = this.startDateEdit.Text.Trim();
				string dkqxSTr = this.loanTermText.EditValue.ToString();

				if (dqrq.Trim() != "")
				{
					//起始日期
					startDateEdit.Text = qsrqStr;
					// Each date is stored twice: dashed in KSRQ or DQRQ and compact in
					// ZJRZZLHT_KSRQ or ZJRZZLHT_DQRQ. AcceptChanges after each group leaves the
					// header row Unchanged, so these derived values are not marked as edits.
					UI_DS.Tables[0].Rows[0]["KSRQ"] = qsrqStr;
					UI_DS.Tables[0].Rows[0]["ZJRZZLHT_KSRQ"] = qsrqStr.Replace("-", "");

					//贷款期限
					loanTermText.Text = dkqxSTr;
					UI_DS.Tables[0].Rows[0]["ZJRZZLHT_DKQX"] = dkqxSTr;

					UI_DS.Tables[0].AcceptChanges();

					//到期日期
					endDateEdit.Text = dqrq;
					endDateEdit.DateTime = Convert.ToDateTime(dqrq);
					UI_DS.Tables[0].Rows[0]["ZJRZZLHT_DQRQ"] = dqrq.Replace("-", "");
					UI_DS.Tables[0].Rows[0]["DQRQ"] = dqrq;
					UI_DS.Tables[0].AcceptChanges();
				}
				return true;
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
				return false;
			}
		}
		#endregion


		/// <summary>
		/// The rate unit labels follow rateTypeLookUp: "Y" shows %, anything else ‰. Only LR mode
		/// unlocks txt_cslv, in both branches, and other modes keep the read-only state set by
		/// setContacleEnble. A null EditValue throws at ToString and is reported.
		/// </summary>
		private void lp_lvlx_EditValueChanged(object sender, EventArgs e)
		{
			try
			{

				if (this.rateTypeLookUp.EditValue.ToString() == "Y")
				{
                    if (GNFLAG.Trim() == "LR")//录入--则可以修改
                    {
						this.txt_cslv.Properties.ReadOnly = false;
						this.txt_cslv.Enabled = true;
					};

					this.labelContro2001.Text = this.labelContro2003.Text = this.labelContro2005.Text = "%";
				}
				else
				{
                    if (GNFLAG.Trim() == "LR")
					{
						this.txt_cslv.Properties.ReadOnly = false;
						this.txt_cslv.Enabled = true;
					};
					this.labelContro2001.Text = this.labelContro2003.Text = this.labelContro2005.Text = "‰";


				}
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
			
		}

		/// <summary>
		/// Once the header has a ZJRZZLHT_HTNM, a change here reloads data with the YDHTFHKINF
		/// flag. A failure is reported and stops the handler.
		/// </summary>
		private void txt_htbh_EditValueChanged(object sender, EventArgs e)
		{
			string errMsg = "";
			try
			{
				if (UI_DS.Tables[0].Rows.Count == 0)
				{
					return;
				}

				if (UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString() != "")
				{
					if (!getData("YDHTFHKINF", out errMsg))
					{
						MessageBoxEx.Show(errMsg, MessageStyle.Information);
						return;
					}
				}



			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}

		/// <summary>
		/// Keeps the plan date in two forms on the focused row: JHRQ as "yyyy-MM-dd" and
		/// ZJRZZLJH_JHRQ as "yyyyMMdd". A blank value clears both, and a value Convert.ToDateTime
		/// can't parse throws and is reported.
		/// </summary>
		private void GridListView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{

				if (e.Column.FieldName == "JHRQ")
				{
					if (e.Value.ToString().Trim() == "")
					{
						this.planGridView.GetDataRow(this.planGridView.FocusedRowHandle)["JHRQ"] = "";
						this.planGridView.GetDataRow(this.planGridView.FocusedRowHandle)["ZJRZZLJH_JHRQ"] = "";
					}
					else
					{
						this.planGridView.GetDataRow(this.planGridView.FocusedRowHandle)["JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
						this.planGridView.GetDataRow(this.planGridView.FocusedRowHandle)["ZJRZZLJH_JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyyMMdd");
					}

				}
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}

		private void txt_dkqx_EditValueChanged(object sender, EventArgs e)
		{

		}

		#region
		/// <summary>
		/// Enables every header editor but makes it ReadOnly, so values stay visible and selectable
		/// but can't be changed. The picker buttons of txt_jkdw and btn_dkyh are disabled so no
		/// selection opens. Four editors are disabled outright, and the rate-type and business-type
		/// handlers may later unlock txt_cslv and feeText.
		/// </summary>
		private void setContacleEnble()
		{


			try
			{

				this.HTPanel.Enabled = true;

				this.planGridControl.Enabled = true;

				this.txt_htbh.Enabled = true;
				this.txt_htbh.Properties.ReadOnly = true;

				this.txt_jkdw.Enabled = true;
				this.txt_jkdw.Properties.ReadOnly = true;
				// Buttons[0] needs at least one button. Otherwise the index throws, the catch
				// reports it, and every editor after this line keeps its earlier state.
				this.txt_jkdw.Properties.Buttons[0].Enabled = false;


				this.btn_dkyh.Enabled = true;
				this.btn_dkyh.Properties.ReadOnly = true;
				this.btn_dkyh.Properties.Buttons[0].Enabled = false;


				this.businessTypeLookUp.Enabled = true;
				this.businessTypeLookUp.Properties.ReadOnly = true;

				this.feeText.Enabled = true;
				this.feeText.Properties.ReadOnly = true;

				this.currencyLookUp.Enabled = true;
				this.currencyLookUp.Properties.ReadOnly = true;

				this.loanAmountText.Enabled = true;
				this.loanAmountText.Properties.ReadOnly = true;

				this.loanTermText.Enabled = true;
				this.loanTermText.Properties.ReadOnly = true;

				this.startDateEdit.Enabled = true;
				this.startDateEdit.Properties.ReadOnly = true;

				this.endDateEdit.Enabled = true;
				this.endDateEdit.Properties.ReadOnly = true;

				this.rateTypeLookUp.Enabled = true;
				this.rateTypeLookUp.Properties.ReadOnly = true;

				this.txt_cslv.Enabled = true;
				this.txt_cslv.Properties.ReadOnly = true;

				this.overdueRateText.Enabled = true;
				this.overdueRateText.Properties.ReadOnly = true;

				this.interestRebateCheck.Enabled = true;
				this.interestRebateCheck.Properties.ReadOnly = true;

				this.repayModeLookUp.Enabled = true;
				this.repayModeLookUp.Properties.ReadOnly = true;

				this.memo_bz.Enabled = true;
				this.memo_bz.Properties.ReadOnly = true;

				this.prepaidDateText.Enabled = false;
				this.marginRateText.Enabled = false;

				this.repayPeriodLookUp.Enabled = false;
				this.repaymentDaysText.Enabled = false;

			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);

			}
		}

		#endregion

		/// <summary>
		/// Stores the selected business type in ZJRZZLHT_LXBH and, outside FH mode, lets feeText be
		/// edited only when the lookup row's WTDK column is "是". UI_DS.AcceptChanges marks every
		/// table of the DataSet Unchanged, not just the header.
		/// </summary>
		private void lp_ywLX_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.businessTypeLookUp.EditValue == null)
				{
					return;
				}
				if (this.UI_DS.Tables[0].Rows.Count == 0)
				{
					return;
				}
				UI_DS.Tables[0].Rows[0]["ZJRZZLHT_LXBH"] = this.businessTypeLookUp.EditValue.ToString();
				UI_DS.AcceptChanges();

				//判断是否为 复核的情况下。。复核情况下无需处理
				if (GNFLAG == "FH")
				{
					// The value is stored before this check, so FH mode still records it but
					// leaves feeText as it is.
					return;
				}

				// A missing WTDK value clears the fee and locks it, while "否" or any other text
				// locks it without clearing.
				if (this.businessTypeLookUp.GetColumnValue("WTDK") == null)
				{
					this.feeText.Text = "";
					this.feeText.Enabled = true;
					this.feeText.Properties.ReadOnly = true;
					return;
				}

				if (this.businessTypeLookUp.GetColumnValue("WTDK").ToString() == "是")
				{
					this.feeText.Enabled = true;
					this.feeText.Properties.ReadOnly = false;
				}
				else if (this.businessTypeLookUp.GetColumnValue("WTDK").ToString() == "否")
				{
					this.feeText.Enabled = true;
					this.feeText.Properties.ReadOnly = true;
				}
				else
				{
					this.feeText.Enabled = true;
					this.feeText.Properties.ReadOnly = true;
				}
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show("lp_ywLX \r\n" + ee, MessageStyle.Exception);

			}
		}

		/// <summary>
		/// In CX mode, once the form is first shown, opens the contract query through SHOWHTCXFrm
		/// and shows its error text on failure. The bare rethrow passes exceptions on unchanged.
		/// </summary>
		private void RepaymentPlanQueryForm_Shown(object sender, EventArgs e)
		{
			string errMsg = "";
			try
			{
				if (GNFLAG == "CX")//查询的情况下
				{
					if (!this.SHOWHTCXFrm(out errMsg))
					{
						MessageBoxEx.Show(errMsg, MessageStyle.Information);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Recomputes the end date when the term editor is left. On success it resets the margin,
		/// loan and overdue rates to "0" in the editors and in ZJRZZLHT_LL, ZJRZZLHT_DKLV and
		/// ZJRZZLHT_YQLV, and a failed check leaves the rates alone. No AcceptChanges follows, so
		/// unlike GetJZRQ's writes these leave the header row Modified.
		/// </summary>
		private void txt_dkqx_Leave(object sender, EventArgs e)
		{
            try
            {
                if (!GetJZRQ())
                {
                    return;
                }

                string bfb = "0";

                // In the chained assignment, Text = bfb yields "0", which is then stored in the
                // row.
                UI_DS.Tables[0].Rows[0]["ZJRZZLHT_LL"] = marginRateText.Text = bfb;

                UI_DS.Tables[0].Rows[0]["ZJRZZLHT_DKLV"] = txt_cslv.Text = bfb;
                UI_DS.Tables[0].Rows[0]["ZJRZZLHT_YQLV"] = overdueRateText.Text = bfb;
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee, MessageStyle.Exception);
            }

  			

		}

		/// <summary>
		/// Runs the same end-date derivation as leaving the term editor but leaves the rates
		/// unchanged.
		/// </summary>
		private void de_jzrq_Leave(object sender, EventArgs e)
		{
			try
			{
                if (!GetJZRQ())
                {
                    return;
                }

			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);

			}
		}

		/// <summary>
		/// Selects the whole text on click. sender must be a TextEdit or a subclass, or the cast
		/// throws, with no catch here.
		/// </summary>
		private void txt_sxf_Click(object sender, EventArgs e)
		{
			((DevExpress.XtraEditors.TextEdit)sender).SelectAll();

		}

		/// <summary>The fee rate of the read-only card stays as stored: leaving it changes nothing.</summary>
		private void txt_cslv_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Leaving txt_yhfd only clears the text of txt_cslv; the header row is not touched.
		/// </summary>
		private void txt_yhfd_Leave(object sender, EventArgs e)
		{
			try
			{
				this.txt_cslv.Text = "";
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
		}
		#region 
		private void memo_bz_KeyDown(object sender, KeyEventArgs e)
		{
		}

		#endregion

		/// <summary>
		/// After a mouse-up on cek_xy, accepts the header row's pending changes so it reads
		/// Unchanged. An empty header table returns without doing anything.
		/// </summary>
		private void cek_xy_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				if (UI_DS.Tables[0].Rows.Count == 0)
				{
					return;
				}
				UI_DS.Tables[0].Rows[0].AcceptChanges();
			}
			catch (Exception ee)
			{
				MessageBoxEx.Show(ee, MessageStyle.Exception);
			}
        }
    }
}
