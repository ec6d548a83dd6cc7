/*
 * Maps Java class names in three packages to managed types for the Android binding runtime.
 * RegisterPackages gives TypeManager the three package prefixes along with one lookup delegate per
 * package. When the runtime needs the managed type for a Java class in one of those packages, it
 * calls that package's delegate with the class name. Each delegate builds its package's
 * "javaName:managedName" table on its first call and keeps it in a static field. It then passes
 * the table to Lookup, which asks TypeManager for the managed name and loads that type by name.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until its package is first looked up, so no strings are allocated
		/// for packages that are never queried.
		/// </summary>
		static string[] package_com_github_galvolia_singledateandtimepicker_mappings;
		static string[] package_com_github_galvolia_singledateandtimepicker_dialog_mappings;
		static string[] package_com_github_galvolia_singledateandtimepicker_widget_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: prefix i is served by delegate i. Reordering
			// one array without the other would send lookups to the wrong package's table.
			TypeManager.RegisterPackages (new string[] { "com/github/galvolia/singledateandtimepicker", "com/github/galvolia/singledateandtimepicker/dialog", "com/github/galvolia/singledateandtimepicker/widget" }, new System.Converter<string, Type>[] { new System.Converter<string, Type> (lookup_com_github_galvolia_singledateandtimepicker_package), new System.Converter<string, Type> (lookup_com_github_galvolia_singledateandtimepicker_dialog_package), new System.Converter<string, Type> (lookup_com_github_galvolia_singledateandtimepicker_widget_package) });
		}

		/// <summary>
		/// Returns null when the class is not in the table. Otherwise it returns whatever
		/// Type.GetType yields for the managed name, and this overload gives null rather than
		/// throwing when no type by that name can be loaded.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// For example, "com/github/galvolia/singledateandtimepicker/DateHelper" is paired with
			// "Galvolia.SingleDateAndTimePickerLib.DateHelper" in the first package's table, so
			// that managed name is what gets loaded.
			string typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (typeName == null) {
				return null;
			}
			return Type.GetType (typeName);
		}

		static Type lookup_com_github_galvolia_singledateandtimepicker_package (string klass)
		{
			// The null check makes the table get built once, on the first call, and reused on
			// every later call.
			if (package_com_github_galvolia_singledateandtimepicker_mappings == null) {
				package_com_github_galvolia_singledateandtimepicker_mappings = new string[] { "com/github/galvolia/singledateandtimepicker/DateHelper:Galvolia.SingleDateAndTimePickerLib.DateHelper", "com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker:Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker" };
			}
			return Lookup (package_com_github_galvolia_singledateandtimepicker_mappings, klass);
		}

		static Type lookup_com_github_galvolia_singledateandtimepicker_dialog_package (string klass)
		{
			if (package_com_github_galvolia_singledateandtimepicker_dialog_mappings == null) {
				// Java nested classes, written with '$' such as
				// DoubleDateAndTimePickerDialog$Builder, are paired with managed names that use
				// '/' between the outer and inner type.
				package_com_github_galvolia_singledateandtimepicker_dialog_mappings = new string[] { "com/github/galvolia/singledateandtimepicker/dialog/BaseDialog:Galvolia.SingleDateAndTimePickerLib.Dialogs.BaseDialog", "com/github/galvolia/singledateandtimepicker/dialog/BottomSheetHelper:Galvolia.SingleDateAndTimePickerLib.Dialogs.BottomSheetHelper", "com/github/galvolia/singledateandtimepicker/dialog/DoubleDateAndTimePickerDialog:Galvolia.SingleDateAndTimePickerLib.Dialogs.DoubleDateAndTimePickerDialog", "com/github/galvolia/singledateandtimepicker/dialog/DoubleDateAndTimePickerDialog$Builder:Galvolia.SingleDateAndTimePickerLib.Dialogs.DoubleDateAndTimePickerDialog/Builder", "com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog:Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog", "com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder:Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog/Builder" };
			}
			return Lookup (package_com_github_galvolia_singledateandtimepicker_dialog_mappings, klass);
		}

		static Type lookup_com_github_galvolia_singledateandtimepicker_widget_package (string klass)
		{
			if (package_com_github_galvolia_singledateandtimepicker_widget_mappings == null) {
				// Ten widget classes are listed, including the nested WheelPicker$Adapter.
				package_com_github_galvolia_singledateandtimepicker_widget_mappings = new string[] { "com/github/galvolia/singledateandtimepicker/widget/SingleDateAndTimeConstants:Galvolia.SingleDateAndTimePickerLib.Widgets.SingleDateAndTimeConstants", "com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker", "com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker", "com/github/galvolia/singledateandtimepicker/widget/WheelPicker$Adapter:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker/Adapter", "com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker" };
			}
			return Lookup (package_com_github_galvolia_singledateandtimepicker_widget_mappings, klass);
		}
	}
}
