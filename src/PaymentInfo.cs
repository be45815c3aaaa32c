/*
 * Value struct holding a payment name plus start and end values stored as doubles.
 */
namespace Zalsatix.Controls.ProjectManagement
{
    public struct PaymentInfo
    {
        public string PaymentName;
        public double StartDate;
        public double EndDate;
    }
}
