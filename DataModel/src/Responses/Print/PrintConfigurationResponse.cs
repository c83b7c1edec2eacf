using Newtonsoft.Json;

namespace DataModel.Responses.Print
{
    /// <summary>
    /// Настройки для печати
    /// </summary>
    public class PrintConfigurationResponse
    {
        /// <summary>
        /// Ссылка на инструкцию по работе со второй частью
        /// </summary>
        [JsonProperty("instructionUrl")]
        public string InstructionUrl { get; set; }

        /// <summary>
        /// Можно ли с мобильного сразу печатать документы
        /// </summary>
        [JsonProperty("canPrintFromMobile")]
        public bool CanPrintFromMobile { get; set; }
    }
}
