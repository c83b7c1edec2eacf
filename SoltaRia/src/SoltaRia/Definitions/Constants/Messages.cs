/*
 * Collects user-facing Russian texts for network and server errors, audio and file failures, link
 * opening, app updates, company access and dialog buttons.
 */
using System;

namespace SoltaRia.Definitions.Constants
{
    public class Messages
    {
        public const string NoInternetRequestMessage = "Нет соединения с интернетом";
        /// <summary>
        /// Static readonly rather than const because interpolating Environment.NewLine is not a
        /// compile-time constant; the result splits the no-internet text across two lines.
        /// </summary>
        public static readonly string NoInternetRequestWithNewLineMessage = $"Нет соединения{Environment.NewLine}с интернетом";
        /// <summary>
        /// These texts cover the timeout, general error, expired session, too many requests,
        /// missing resource, no data and access denied cases.
        /// </summary>
        public const string TimeoutRequestMessage = "Превышено время ожидания. Попробуйте повторить позднее";
        public const string CommonErrorMessage = "Возникла непредвиденная ошибка";
        public const string UnauthorizedMessage = "Время сессии истекло. Пожалуйста, повторите авторизацию";
        public const string TooManyRequestsMessage = "С вашего устройства отправлено слишком много запросов. Пожалуйста, попробуйте повторить запрос позже";
        public const string NotFoundMessage = "Не удалось найти ресурс. Пожалуйста, попробуйте повторить запрос";
        public const string NoDataMessage = "Нет данных";
        public const string ForbiddenMessage = "Доступ запрещен";

        /// <summary>
        /// Texts for a failure to play audio and a failure to download it.
        /// </summary>
        public const string PLAY_AUDIO_ERROR_MESSAGE = "Ошибка воспроизведения аудио";
        public const string DOWNLOAD_AUDIO_ERROR_MESSAGE = "Ошибка загрузки аудио";

        public const string LINK_OPEN_ERROR_MESSAGE = "Не удалось открыть ссылку";

        public const string TRY_TO_FIND_SERVICE_MANUALLY_MESSAGE = "Попробуйте найти сервис вручную";

        /// <summary>
        /// Tells the user the app version is old and asks them to install an update; the two texts
        /// below read "Not now" and "Update".
        /// </summary>
        public const string YOUR_APP_TOO_OLD_SO_INSTALL_UPDATE_MESSAGE = "У вас старая версия приложения, установите обновление";

        public const string NOT_NOW_MESSAGE = "Не сейчас";

        public const string UPDATE_MESSAGE = "Обновить";

        /// <summary>
        /// Short button labels: "Choose", "Ok", "Reset" and "Apply".
        /// </summary>
        public const string CHOOSE_MESSAGE = "Выбрать";
        public const string OK_MESSAGE = "Ок";
        public const string RESET_MESSAGE = "Сбросить";
        public const string APPLY_MESSAGE = "Применить";

        /// <summary>
        /// Says the app is unavailable for the user's company.
        /// </summary>
        public const string COMPANY_ACCESS_DENIED = "Приложение недоступно для вашей компании";

        /// <summary>
        /// The first asks the user to check the app's permission to save files; the rest report a
        /// failed download, a download in progress and an unsupported file type.
        /// </summary>
        public const string CHECK_STORAGE_PERMISSION = "Проверьте настройки разрешения для приложения для сохранения файлов";
        public const string FILE_DOWNLOAD_ERROR_MESSAGE = "Не удалось загрузить файл";
        public const string DOWNLOAD_STARTED_MESSAGE = "Загрузка...";
        public const string UNSUPPORTED_FILE_TYPE_MESSAGE = "Данный тип файла не поддерживается";
        /// <summary>
        /// Says this template type is not supported in the current app version.
        /// </summary>
        public const string UNSUPPORTED_BLUE_PRINT_TYPE_MESSAGE = "Данный тип шаблона не поддерживается в текущей версии приложения";

        public const string GO_BACK_MESSAGE = "Назад";
    }
}
