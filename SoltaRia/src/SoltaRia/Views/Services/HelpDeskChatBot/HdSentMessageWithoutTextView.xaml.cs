/*
 * Code-behind for a StackLayout view whose only setup is building its content from the paired XAML
 * markup.
 */
using SoltaRia.Converters;
using SoltaRia.ViewModels.Services.HelpDeskChatBot;
using SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
	public partial class HdSentMessageWithoutTextView : StackLayout
	{
		public HdSentMessageWithoutTextView()
		{
			// Creates the XAML-declared children, so it must run before any named element is used.
			InitializeComponent();
		}
	}
}
