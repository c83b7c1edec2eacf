#pragma warning disable 1591

namespace SoltaRia.Droid {
	
	
	/// <summary>
	///  Класс представляет ресурсы.
	/// </summary>
	public partial class Resource {
		
		/// <summary>
		///  Класс представляет стили.
		/// </summary>
		public partial class Styleable {
			
			private Styleable() {
			}
		}
		
		/// <summary>
		///  Класс представляет XML.
		/// </summary>
		public class Xml {
			
			// aapt resource value: 0x7f130000
			/// <summary>
			///  file_paths
			/// </summary>
			public const int file_paths = 2131951616;
			
			// aapt resource value: 0x7f130001
			/// <summary>
			///  image_share_filepaths
			/// </summary>
			public const int image_share_filepaths = 2131951617;
			
			// aapt resource value: 0x7f130002
			/// <summary>
			///  network_security_config
			/// </summary>
			public const int network_security_config = 2131951618;
			
			// aapt resource value: 0x7f130003
			/// <summary>
			///  standalone_badge
			/// </summary>
			public const int standalone_badge = 2131951619;
			
			// aapt resource value: 0x7f130004
			/// <summary>
			///  standalone_badge_gravity_bottom_end
			/// </summary>
			public const int standalone_badge_gravity_bottom_end = 2131951620;
			
			// aapt resource value: 0x7f130005
			/// <summary>
			///  standalone_badge_gravity_bottom_start
			/// </summary>
			public const int standalone_badge_gravity_bottom_start = 2131951621;
			
			// aapt resource value: 0x7f130006
			/// <summary>
			///  standalone_badge_gravity_top_start
			/// </summary>
			public const int standalone_badge_gravity_top_start = 2131951622;
			
			// aapt resource value: 0x7f130007
			/// <summary>
			///  standalone_badge_offset
			/// </summary>
			public const int standalone_badge_offset = 2131951623;
			
			// aapt resource value: 0x7f130008
			/// <summary>
			///  xamarin_essentials_fileprovider_file_paths
			/// </summary>
			public const int xamarin_essentials_fileprovider_file_paths = 2131951624;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
