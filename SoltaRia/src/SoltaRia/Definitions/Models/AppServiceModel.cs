/*
 * Builds the display data for one app service tile from its AppServiceType. The constructor runs a
 * single switch over the type and picks a title, an icon and, for some services, description texts
 * and an emoji background colour. Every value is set only there, because all properties are
 * get-only. So a model always reflects the type it was built with, and a different service needs a
 * new instance. The class keeps no other state, and its constructor has no side effects beyond
 * assigning these properties.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models
{
    public partial class AppServiceModel
    {
        /// <summary>
        /// Fills the tile texts and icon from the service type once. Title, Description,
        /// SettingsDescription and Image are get-only, so they cannot change afterwards.
        /// </summary>
        public AppServiceModel(AppServiceType serviceType)
        {
            // The type is stored before the switch, whether or not a case matches. So a model for
            // an unhandled value still reports which service it stands for, even though its texts
            // and icon stay empty.
            AppServiceType = serviceType;
            
            // Types with no case here leave Title and Image null. Description and
            // SettingsDescription stay null in every case that does not set them. Only Approvals,
            // Remedy and Coworking set SettingsDescription.
            switch (serviceType)
            {
                // The six cases from Approvals through Compliance are the only ones that set both
                // Description and EmogiBackgroundColor. A tile layout that shows a description can
                // rely on a colour being present for exactly these six.
                case AppServiceType.Approvals:
                    // Approvals, Remedy and HelpDesk take their titles from string literals rather
                    // than GetEnumDescription. Editing the enum's description text therefore does
                    // not change these three titles.
                    Title = "Согласования";
                    // User-facing texts are hard-coded strings here, not resources.
                    Description = "Документы и запросы на согласование в БОСС-референте, OEBS и Remedy ИТ";
                    SettingsDescription = "Если не участвуете в согласованиях, можете выключить";
                    // Image takes members of AppPNGImage while the property is an ImageSource, so
                    // each member used here has to be usable as an ImageSource for this to
                    // compile.
                    Image = AppPNGImage.IcEmojiHandshake;
                    // Each of the six services that set a background gets a different AppColor
                    // member: Pale, VeryLightPink, IceBlue, PaleGray, PaleTwo and Dark08. Two
                    // tiles of these services never share a colour.
                    EmogiBackgroundColor = AppColor.Pale;
                    break;

                case AppServiceType.Remedy:
                    Title = "Remedy ИТ";
                    Description = "Работа с инцидентами в командах Remedy ИТ";
                    SettingsDescription = "Если не работаете с инцидентами, можете выключить";
                    Image = AppPNGImage.IcEmojiFire;
                    EmogiBackgroundColor = AppColor.VeryLightPink;
                    break;

                // No SettingsDescription is set, so it stays null for this service.
                case AppServiceType.HelpDesk:
                    Title = "Заявки";
                    Description = "Просмотр и оформление заявок на обслуживание и доступ к ИС";
                    Image = AppPNGImage.IcEmojiClosedMailboxWithLoweredFlag;
                    EmogiBackgroundColor = AppColor.IceBlue;
                    break;

                case AppServiceType.Coworking:
                    // This title comes from GetEnumDescription on the enum value rather than from
                    // a literal here, so the text is changed on the enum side.
                    Title = AppServiceType.Coworking.GetEnumDescription();
                    // Coworking mixes an enum-derived title with literal descriptions, so its
                    // texts are maintained in two places.
                    Description = "Бронирование рабочего места или переговорки в коворкингах Нордтел";
                    SettingsDescription = "Если не пользуетесь коворкингами, можете выключить";
                    Image = AppPNGImage.IcEmojiCoworking;
                    EmogiBackgroundColor = AppColor.PaleGray;
                    break;

                // Has a description but no settings description.
                case AppServiceType.Hotline:
                    // Passing the named constant AppServiceType.Hotline gives the same value as
                    // passing serviceType, because this case runs only when the two are equal. The
                    // same holds for every GetEnumDescription call in the cases below.
                    Title = AppServiceType.Hotline.GetEnumDescription();
                    Description = "Задайте вопрос или сообщите о нарушении";
                    Image = AppPNGImage.IcEmojiWarning;
                    EmogiBackgroundColor = AppColor.PaleTwo;
                    break;

                case AppServiceType.Compliance:
                    Title = AppServiceType.Compliance.GetEnumDescription();
                    Description = "Онлайн поддержка по вопросам деловой этики и комплаенс";
                    Image = AppPNGImage.IcEmojiCompliance;
                    EmogiBackgroundColor = AppColor.Dark08;
                    break;

                // From here on, cases set only Title and Image. Description, SettingsDescription
                // and the background color are left unset.
                case AppServiceType.Reports:
                    Title = AppServiceType.Reports.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiWritingHand;
                    break;

                case AppServiceType.HR:
                    Title = AppServiceType.HR.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiJoggler;
                    break;

                case AppServiceType.ToDoList:
                    Title = serviceType.ToString();
                    Image = AppPNGImage.IcEmojiWhiteHeavyCheckMark;
                    break;


                case AppServiceType.Karma:
                    Title = AppServiceType.Karma.GetEnumDescription();
                    Image = AppPNGImage.IcKarma;
                    break;

                case AppServiceType.Ida:
                    Title = AppServiceType.Ida.GetEnumDescription();
                    Image = AppPNGImage.IcIda;
                    break;

                case AppServiceType.UniversalGateway:
                    Title = AppServiceType.UniversalGateway.GetEnumDescription();
                    Image = AppPNGImage.IcUniversalGateway;
                    break;

                case AppServiceType.HdChatBot:
                    Title = AppServiceType.HdChatBot.GetEnumDescription();
                    Image = AppPNGImage.IcHdChatbot;
                    break;

                case AppServiceType.Education:
                    Title = AppServiceType.Education.GetEnumDescription();
                    Image = AppPNGImage.IcEducation;
                    break;

                case AppServiceType.Vacations:
                    Title = AppServiceType.Vacations.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiLuggage;
                    break;

                case AppServiceType.Print:
                    Title = AppServiceType.Print.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiPrinter;
                    break;

                case AppServiceType.ServiceDesk:
                    Title = AppServiceType.ServiceDesk.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiCardIndexDividers;
                    break;

                case AppServiceType.RemedyTb:
                    Title = AppServiceType.RemedyTb.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiRevolvingLight;
                    break;

                case AppServiceType.Suz:
                    Title = AppServiceType.Suz.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiOpenBook;
                    break;

                case AppServiceType.BusinessTrips:
                    Title = AppServiceType.BusinessTrips.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiAirplane;
                    break;

                case AppServiceType.Transfer:
                    Title = AppServiceType.Transfer.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiOncomingAutomobile;
                    break;

                case AppServiceType.Canteens:
                    Title = AppServiceType.Canteens.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiPlate;
                    break;

                case AppServiceType.PpInfo:
                    Title = AppServiceType.PpInfo.GetEnumDescription();
                    Image = AppPNGImage.IcPpInfo;
                    break;

                case AppServiceType.NordavoParkingPassport:
                    Title = AppServiceType.NordavoParkingPassport.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiParking;
                    break;

                case AppServiceType.NordavoBooking:
                    Title = AppServiceType.NordavoBooking.GetEnumDescription();
                    Image = AppPNGImage.IcNordavo;
                    break;

                case AppServiceType.NordavoAdaptationPortal:
                    Title = AppServiceType.NordavoAdaptationPortal.GetEnumDescription();
                    Image = AppPNGImage.IcNordavoAdaptationPortal;
                    break;

                case AppServiceType.Teleport:
                    Title = AppServiceType.Teleport.GetEnumDescription();
                    Image = AppPNGImage.IcEmojiDeliveryTruck;
                    break;
            }
        }

        /// <summary>
        /// This is the key that identifies the tile. Unlike Title or Image, it is set for every
        /// input value.
        /// </summary>
        public AppServiceType AppServiceType { get; }

        public string Title { get; }

        /// <summary>
        /// Description is non-null only for Approvals, Remedy, HelpDesk, Coworking, Hotline and
        /// Compliance. Code that displays it has to handle null for all other types.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// The three texts that set this property each tell the user the service can be switched
        /// off if it is not used.
        /// </summary>
        public string SettingsDescription { get; }

        /// <summary>
        /// Image is null for any type that has no case in the constructor. For the handled types,
        /// it comes from AppPNGImage.
        /// </summary>
        public ImageSource Image { get; }

        /// <summary>
        /// Background behind the emoji icon; left at its default for the services that set none.
        /// </summary>
        public Color EmogiBackgroundColor { get; }
    }
}
