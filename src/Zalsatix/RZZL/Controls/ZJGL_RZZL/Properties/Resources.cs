// The module's images under the second name some forms use (Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties): the one
// Resources class of the module, whose static images this name inherits.
namespace Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties
{
    internal class Resources : global::Zalsatix.Controls.ProjectManagement.Properties.Resources
    {
    }
}
