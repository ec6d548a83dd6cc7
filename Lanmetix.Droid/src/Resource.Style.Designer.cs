#pragma warning disable 1591

namespace Lanmetix.Droid {
	
	
	/// <summary>
	///  Maps to values in the "resources" directory
	/// </summary>
	public partial class Resource {
		
		public partial class Style {
static Style() {
global::Android.Runtime.ResourceIdManager.UpdateIdValues();
}
private Style() {
}

			// aapt resource value: 0x7f0f0000
			public const int AppTheme_Dialog_Alert = 2131689472;

			// aapt resource value: 0x7f0f0001
			public const int HockeyApp_ButtonStyle = 2131689473;

			// aapt resource value: 0x7f0f0002
			public const int HockeyApp_EditTextStyle = 2131689474;

			// aapt resource value: 0x7f0f0003
			public const int HockeyApp_SingleLineInputStyle = 2131689475;

			// aapt resource value: 0x7f0f0004
			public const int MySpinnerDatePickerStyle = 2131689476;

			// aapt resource value: 0x7f0f0005
			public const int SplishStyle = 2131689477;
}
		
		public class Xml {
			static Xml() {
global::Android.Runtime.ResourceIdManager.UpdateIdValues();
}
private Xml() {
}

public const int @Preferences = 2131165184;

public const int @provider_path = 2131165185;
}
	}
}
#pragma warning restore 1591
