using DataModel.Directory2;
using DataModel.Enums.Equipment;

namespace DataModel.Responses.Equipment
{
    /// <summary>
    /// Equality uses only SaCode, SerialNumber and EnsCode; title, type and people are ignored.
    /// </summary>
    public class EquipmentResponse
    {
        public string Title { get; set; }
        public BaseUserModel User { get; set; }
        public BaseUserModel Owner { get; set; }
        public string SerialNumber { get; set; }
        public string InventoryNumber { get; set; }
        public string EnsCode { get; set; }
        public string SaCode { get; set; }
        public EquipmentType Type { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is EquipmentResponse equipment)
            {
                return SaCode == equipment.SaCode &&
                       SerialNumber == equipment.SerialNumber &&
                       EnsCode == equipment.EnsCode;
            }
            return false;
        }

        /// <summary>
        /// Concatenation makes ("ab","c") and ("a","bc") hash alike, which stays consistent with
        /// Equals. Null parts add as empty strings.
        /// </summary>
        public override int GetHashCode()
        {
            return (SaCode + SerialNumber + EnsCode).GetHashCode();
        }
    }
}
