#pragma warning disable CS1591 // Отключить предупреждение об отсутствующих комментариях XML для открытого видимого типа или члена

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// IsNew and IsVdi are independent flags, and both are false when omitted.
    /// </summary>
    public class Equipment
    {
        public string SerialNumber { get; set; }

        public bool IsNew { get; set; }

        public bool IsVdi { get; set; }
    }
}

#pragma warning restore CS1591 // Отключить предупреждение об отсутствующих комментариях XML для открытого видимого типа или члена
