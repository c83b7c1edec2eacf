using System.ComponentModel;

namespace DataModel.StaticPages
{
    /// <summary>
    /// The Description holds the display title, and the member name is kept as it is despite the
    /// naming warning.
    /// </summary>
    public enum StaticPagesType
    {
        // ReSharper disable once InconsistentNaming
        /// <summary>Ценности компании</summary>
        [Description("Ценности Альфатела")]
        ObmenoValues,

        /// <summary>Предупреждение о входе</summary>
        [Description("Вход в приложение")]
        OauthLoginWarning
    }
}
