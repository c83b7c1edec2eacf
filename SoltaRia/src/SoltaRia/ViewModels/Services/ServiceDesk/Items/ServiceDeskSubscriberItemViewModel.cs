/*
 * Presents a notification subscriber, classifying it once at construction as an employee, phone or
 * email subscriber. Which contact fields, icon and caption are shown all follow from that class.
 */
using DataModel.Enums.ServiceDesk;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskSubscriberItemViewModel : BaseViewModel
	{
		private readonly ServiceDeskSubscriber _source;
		private ServiceDeskSubscriberType? _subscriberType;

		public ServiceDeskSubscriberItemViewModel(ServiceDeskSubscriber source)
		{
			_source = source;

			// Checks run in priority order and stop at the first field that is not blank: a login
			// beats a phone number, which beats an email. If all three are blank, the type stays
			// null.
			if (string.IsNullOrWhiteSpace(_source.Login) == false)
			{
				_subscriberType = ServiceDeskSubscriberType.Employee;
				return;
			}

			if (string.IsNullOrWhiteSpace(PhoneNumber) == false)
			{
				_subscriberType = ServiceDeskSubscriberType.Phone;
				return;
			}

			if (string.IsNullOrWhiteSpace(Email) == false)
				_subscriberType = ServiceDeskSubscriberType.Email;
		}
		
		public string Login => _source.Login;
		public string PhoneNumber => _source.PhoneNumber;
		public string Email => _source.Email;

		/// <summary>
		/// Employees show both phone and email, while other types show only their own channel. A
		/// null type shows neither.
		/// </summary>
		public bool IsPhoneNumberVisible => _subscriberType == ServiceDeskSubscriberType.Employee 
			|| _subscriberType == ServiceDeskSubscriberType.Phone;

		public bool IsEmailVisible => _subscriberType == ServiceDeskSubscriberType.Employee
		    || _subscriberType == ServiceDeskSubscriberType.Email;

		public bool IsEmployee => _subscriberType == ServiceDeskSubscriberType.Employee;

		/// <summary>
		/// Employees and unclassified subscribers get no icon and no caption.
		/// </summary>
		public ImageSource SubscriberTypeIcon => _subscriberType switch
		{
			ServiceDeskSubscriberType.Email => AppPNGImage.IcEmojiEnvelope,
			ServiceDeskSubscriberType.Phone => AppPNGImage.IcEmojiMobilePhone,
			_ => null
		};

		public string SubscriberTypeDescription => _subscriberType switch
		{
			ServiceDeskSubscriberType.Email => "Почта",
			ServiceDeskSubscriberType.Phone => "Телефон",
			_ => null
		};

		/// <summary>
		/// Shows "-" when no notification type is set.
		/// </summary>
		public string NotificationType => _source.NotificationType?.GetEnumDescription() ?? "-";
	}
}
