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
