/*
 * Holds the Russian captions for action-sheet buttons and titles, covering cancel, call, SMS,
 * email, copy and map actions, saving, and prompts that ask the user to choose a reason or a
 * recipient.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class ActionSheetActionConstants
    {
        public const string CANCEL = "Отмена";

        public const string PHONE_CALL = "Позвонить";

        public const string PHONE = "Телефон";

        public const string SMS_SEND = "Отправить SMS";

        public const string EMAIL_SEND = "Написать Email";

        public const string EMAIL = "Почта";

        public const string COMPOSE = "Написать";

        public const string CLIPBOARD_COPY = "Скопировать";

        /// <summary>
        /// Built by concatenation, so it reads as the copy caption followed by " номер". Changing
        /// CLIPBOARD_COPY also changes this constant and CLIPBOARD_ADDRESS_COPY.
        /// </summary>
        public const string CLIPBOARD_COPY_PHONE = CLIPBOARD_COPY + " номер";

        public const string CLIPBOARD_ADDRESS_COPY = CLIPBOARD_COPY + " адрес";
        
        public const string OPEN_MAP = "Показать на карте";
        
        public const string SELECT_WRONG_USER_ACTION = "Выберите неграмотное действие пользователя";

        public const string SELECT_REJECT_REASON = "Выберите причину отклонения";

        public const string SELECT_STATUS_REASON = "Выберите причину состояния";

        public const string SELECT_RETURN_REASON = "Выберите причину возврата";

        public const string SELECT_REQUEST_RECIPIENT = "Выберите кому направляется запрос";
        
        public const string SAVE_CONTACT = "Сохранить контакт";

        public const string SAVE = "Сохранить";
    }
}
