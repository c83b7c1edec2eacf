#pragma warning disable 1591

namespace SoltaRia.Droid {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f080000
			public const int ic_close_eye = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int ic_eye = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int logo_outgoing_push_small = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int slider_thumb = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int ticket_modal = 2131230724;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f090000
			public const int cancel_animated_button = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int incomingCallInfo = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int incoming_call_layout = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int incoming_call_root_view = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int text_call_headline = 2131296260;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0c0000
			public const int incoming_call_activity = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int Tabbar = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int Toolbar = 2131492866;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f110000
			public const int app_name = 2131820544;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f120000
			public const int MainTheme = 2131886080;
			
			// aapt resource value: 0x7f120001
			public const int ScrollBarStyle = 2131886081;
		}
	}
}
#pragma warning restore 1591
