/*
 * Carries one equipment response, read-only after construction; null throws ArgumentNullException.
 */
using System;

using DataModel.Responses.Equipment;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EquipmentInfoVMLink
    {
        public EquipmentInfoVMLink(EquipmentResponse equipmentItem)
        {
            EquipmentItem = equipmentItem ?? throw new ArgumentNullException(nameof(equipmentItem));
        }

        public EquipmentResponse EquipmentItem { get; }
    }
}
