/*
 * Read-only holder of an order's integer id, its number and an employee id; the oebsNumber
 * argument becomes OrderOebsNumber, and no value is checked.
 */
namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BusinessTripReportFilesVmLink
    {
        public BusinessTripReportFilesVmLink(int orderOebsId, string oebsNumber, string employeeId)
        {
            OrderOebsId = orderOebsId;
            OrderOebsNumber = oebsNumber;
            EmployeeId = employeeId;
        }

        public int OrderOebsId { get; }

        public string OrderOebsNumber { get; }

        public string EmployeeId { get; }
    }
}
