using DataModel.Directory2;
using DataModel.Enums.Equipment;

namespace DataModel.Responses.Equipment
{
	/// <summary>
	///     Модель оборудования
	/// Equality uses only SaCode, SerialNumber and EnsCode; title, type and people are ignored.
	/// </summary>
	public class EquipmentResponse
	{
		/// <summary>
		///     Наименование
		/// </summary>
		public string Title { get; set; }
		/// <summary>
		///     Пользователь
		/// </summary>
		public BaseUserModel User { get; set; }
		/// <summary>
		///     Владелец
		/// </summary>
		public BaseUserModel Owner { get; set; }
		/// <summary>
		///     Серийный номер
		/// </summary>
		public string SerialNumber { get; set; }
		/// <summary>
		///     Инвентарный номер
		/// </summary>
		public string InventoryNumber { get; set; }
		/// <summary>
		///     Код ЭНС
		/// </summary>
		public string EnsCode { get; set; }
		/// <summary>
		///     Код СА
		/// </summary>
		public string SaCode { get; set; }
		/// <summary>
		///     Тип
		/// </summary>
		public EquipmentType Type { get; set; }

		/// <summary>
		/// Identity rests only on the SA code, serial number and ENS code; title, user, owner and
		/// type are ignored, so two records differing only there compare equal.
		/// </summary>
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
		/// Concatenation means different splits hash alike, e.g. "A"+"BC" and "AB"+"C"; that is
		/// allowed because equal objects still share a hash.
		/// Concatenation makes ("ab","c") and ("a","bc") hash alike, which stays consistent with
		/// Equals. Null parts add as empty strings.
		/// </summary>
		public override int GetHashCode()
		{
			return (SaCode + SerialNumber + EnsCode).GetHashCode();
		}
	}
}
