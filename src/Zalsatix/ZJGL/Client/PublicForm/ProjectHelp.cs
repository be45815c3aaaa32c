/*
 * A project help on HelpDialog: it lists projects of ZJXMZD, of one fund centre or of all, and
 * looks a code up, turning the result codes of LookupCode into messages for the user.
 */
using System.Data;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicForm
{
    /// <summary>项目帮助: picks a project of the dictionary ZJXMZD; its code is its key.</summary>
    public class ProjectHelp : HelpDialog
    {
        public string FundsCenterID = "";
        public string ProjectCode = "";
        public ReturnedProjectInfo retProject = new ReturnedProjectInfo();

        public ProjectHelp() : base("项目帮助")
        {
        }

        /// <summary>Looks up ProjectCode; ErrorInformation is a text to show when not exactly one project has it.</summary>
        public ReturnedProjectInfo GetProjectInfoByCode()
        {
            retProject = new ReturnedProjectInfo();
            string result = LookupCode(ProjectCode ?? "");
            // A found code gives "", so an empty ErrorInformation still means success; unlike the
            // bank and company lookups, "0" and "9" never reach the caller, only their texts.
            retProject.ErrorInformation = result == "0" ? "没有符合条件的项目！" : result == "9" ? "项目编码不唯一，请按F7选择！" : result;
            return retProject;
        }

        protected override string Code
        {
            get { return ProjectCode; }
        }

        protected override bool Find(string filter, ref DataSet ds, ref string errMsg)
        {
            // An empty FundsCenterID makes @p1 = '' true for every row; with no F_TYBZ test here,
            // projects of every F_TYBZ value are listed.
            return Query("select F_NM ID, F_BH BH, F_MC MC from ZJXMZD where @p1 = '' or F_JGNM = @p1", filter, ref ds, ref errMsg, FundsCenterID ?? "");
        }

        protected override void Take(string id, string code, string name)
        {
            // ReturnedProjectInfo has no ID field; a pick keeps only code and name.
            retProject = new ReturnedProjectInfo { ProjectCode = code, ProjectName = name };
        }
    }

    public class ReturnedProjectInfo
    {
        public string ErrorInformation = "";
        public string ProjectCode = "";
        public string ProjectName = "";
    }
}
