namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Политики устойчивости
    /// https://github.com/App-vNext/Polly
    /// </summary>
    public enum PolicyTypes
    {
        /// <summary>
        /// Кеширование ответа на 2 минуты.
        /// </summary>
        Cache2Min,

        /// <summary>
        /// Кеширование на 10 минут.
        /// </summary>
        Cache10Min,

        /// <summary>
        /// Кеширование на 2 часа
        /// </summary>
        Cache2Hours,

        /// <summary>
        /// Срабатывает на логических ошибках с трёх попыток
        /// </summary>
        InstantRetry2LogicExceptions,

        /// <summary>
        /// Пробует дважды с интервалом в 5 секунд.
        /// </summary>
        WaitAndRetryOnceAfter5Seconds,

        /// <summary>
        /// Пробует дважды с интервалом в 10 секунд
        /// </summary>
        SmartWaitAndRetryOnceAfter10Seconds,

        /// <summary>
        /// Пробует трижды с интервалом ^2
        /// </summary>
        WaitAndRetry3TimesExp,

        /// <summary>
        /// Пробует трижды с интервалом ^2 и ожидает подключения к Интернету.
        /// </summary>
        WaitAndRetry3TimesExpWithInternetWaiting
    }
}
