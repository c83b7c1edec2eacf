/*
 * Picks an SVG icon for a piece of equipment by its Type. It falls back to a generic icon when the
 * equipment or its type is null, or when the type has no dedicated icon.
 */
namespace SoltaRia.Definitions.Extensions
{
    using System;

    using DataModel.Enums.Equipment;
    using DataModel.Responses.Equipment;

    using FFImageLoading.Svg.Forms;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="EquipmentResponse"/>.
    /// </summary>
    public static class EquipmentExtension
    {
        /// <summary>
        /// Получить иконку устройства.
        /// </summary>
        /// <param name="equipment">Модель устройства <see cref="EquipmentResponse"/>.</param>
        /// <returns>Иконка устройства <see cref="SvgImageSource"/>.</returns>
        public static SvgImageSource GetEquipmentIcon(this EquipmentResponse equipment)
        {
            // The null-conditional check sends both a null equipment object and a null Type past
            // the switch instead of throwing.
            if (equipment?.Type != null)
            {
                switch (equipment.Type)
                {
                    case EquipmentType.ThinClient:
                        return AppSvgImage.IcEquipmentClient;
                    case EquipmentType.Laptop:
                        return AppSvgImage.IcEquipmentLaptop;
                    case EquipmentType.Monitor:
                        return AppSvgImage.IcEquipmentMonitor;
                    case EquipmentType.Pc:
                        return AppSvgImage.IcEquipmentPc;
                    case EquipmentType.Phone:
                        return AppSvgImage.IcEquipmentPhone;
                }
            }

            // Reached for null input and for any EquipmentType value not listed above, so a newly
            // added enum member gets this icon until a case is written for it.
            return AppSvgImage.IcEquipmentOther;
        }
    }
}
