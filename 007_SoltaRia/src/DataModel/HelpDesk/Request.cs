using DataModel.Definitions.Interfaces;
using Newtonsoft.Json;

namespace DataModel.HelpDesk
{
    /// <summary>
    /// Help-desk request record. The flags are nullable, so null means the server sent no value
    /// rather than false.
    /// </summary>
    public class Request
    {
        public DateModel Created { get; set; }

        /// <summary>
        /// краткое описание
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// дополнительное описание
        /// </summary>
        public string RDescriptionDetail { get; set; }

        /// <summary>
        /// NumberScore
        /// </summary>
        public string RScore { get; set; }

        /// <summary>
        ///Заявка для SD или ОЭВТ
        /// </summary>
        public bool? IsRequestIT { get; set; }

        /// <summary>
        /// RemedyId
        /// </summary>
        public string RemedyID { get; set; }

        /// <summary>
        ///Решение ответственного по согласованию
        /// </summary>
        public string RDecision { get; set; }


        /// <summary>
        ///Coгласовант
        /// </summary>
        public bool? IsApprover { get; set; }

        /// <summary>
        ///Получатель
        /// </summary>
        public bool? IsRecipient { get; set; }

        /// <summary>
        ///Автор
        /// </summary>
        public bool? IsAuthor { get; set; }

        /// <summary>
        ///Подписчик
        /// </summary>
        public bool? IsSubscriber { get; set; }


        /// <summary> 
        ///Дата получения согласования
        /// </summary>  
        public DateModel DateReceiptApproval { get; set; }

        /// <summary>
        /// комментарии согласованта
        /// </summary>
        public string ApproversComments { get; set; }

        /// <summary>
        /// Тип заявки
        /// 1 - запрос значения
        /// 2 - подача заявки
        /// 3 - отключение заявки
        /// </summary>
        public long? Type { get; set; }

        /// <summary>
        ///RDateDecision (Plan)
        /// </summary>
        public DateModel RDateDecision { get; set; }

        /// <summary>
        ///RDueDate (Plan)
        /// </summary>
        public DateModel RDueDate { get; set; }

        /// <summary>
        /// A wrapped date with no doc comment, like the other DateModel fields here.
        /// </summary>
        public DateModel AccessStopDateTime { get; set; }

        /// <summary>
        /// проверка наличия вложения в заявке
        /// </summary>
        public bool? HasAttachments { get; set; }


        public string AccessRequestClosingRemedyId { get; set; }
        
        /// <summary>
        /// Raw status number, with StatusName as its display text.
        /// </summary>
        public long? Status_Value { get; set; }
        
        /// <summary>
        /// Text identifier, separate from the numeric Id.
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// уникальный номер в реестре заявок
        /// </summary>
        public long? Id { get; set; }
        
        /// <summary>
        /// Флаг типа заявки "запрос удаления доступа"
        /// </summary>
        public bool? IsRemoveAccess { get; set; }
        
        /// <summary>
        /// Явл-ся ли текущий пользователь согласованто хотя бы одной из заявок.
        /// Заполняется т.к. в случае заявок с несколькими согласованными будет показана последняя из них.
        /// </summary>
        public bool? CanAnySubscibe { get; set; }

        /// <summary>
        /// Ремедиевский TemplateType
        /// </summary>
        public long? TemplateType_Value { get; set; }

        /// <summary>
        /// Ремедиевский InfoSystem
        /// </summary>
        public string InfoSystem_Name { get; set; }

        /// <summary>
        /// Ремедиевский InfoSystemRole
        /// </summary>
        public string InfoSystemRole_Name { get; set; }

        /// <summary>
        /// AD_Login
        /// </summary>
        public string Author_AdLogin { get; set; }

        /// <summary>
        /// ФИО создателя
        /// </summary>
        public string Author_Name { get; set; }

        /// <summary>
        /// Степень влияния
        /// </summary>
        public string Impact_Value { get; set; }
        
        /// <summary>
        /// Display name of the status.
        /// </summary>
        public string StatusName { get; set; }
    }

    /// <summary>
    /// Wraps a date because the service sends dates as an object with a DateTime field.
    /// </summary>
    public class DateModel
    {
        public System.DateTime DateTime { get; set; }
    }
}
