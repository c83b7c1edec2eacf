/*
 * Carries an approval model and an integer details type, both settable.
 */
namespace SoltaRia.Definitions.ViewModelLinking
{
    public class ApprovalDetailsVMLink
    {
        public DataModel.Approval.ApprovalModel Approval { get; set; }

        public int DetailsType { get; set; }
    }
}
