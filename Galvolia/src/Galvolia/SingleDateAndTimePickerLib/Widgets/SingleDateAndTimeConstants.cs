/*
 * Exposes a Java class's integer constants to C# and lets C# create an instance of that class. The
 * constants are C# const values, so their numbers are copied into calling code at compile time and
 * are not read from the Java class at run time. Editing one here therefore changes only managed
 * callers. The other members tie the managed object to its Java counterpart: a shared static
 * member table resolves the Java class, and the constructor creates the Java object only when none
 * exists yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/SingleDateAndTimeConstants", DoNotGenerateAcw=true)]
	public class SingleDateAndTimeConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='DAYS_PADDING']"
		[Register ("DAYS_PADDING")]
		public const int DaysPadding = (int) 364;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MAX_HOUR_AM_PM']"
		[Register ("MAX_HOUR_AM_PM")]
		public const int MaxHourAmPm = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MAX_HOUR_DEFAULT']"
		[Register ("MAX_HOUR_DEFAULT")]
		public const int MaxHourDefault = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MAX_MINUTES']"
		[Register ("MAX_MINUTES")]
		public const int MaxMinutes = (int) 59;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MAX_YEAR_DIFF']"
		[Register ("MAX_YEAR_DIFF")]
		public const int MaxYearDiff = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MIN_HOUR_DEFAULT']"
		[Register ("MIN_HOUR_DEFAULT")]
		public const int MinHourDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MIN_MINUTES']"
		[Register ("MIN_MINUTES")]
		public const int MinMinutes = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='MIN_YEAR_DIFF']"
		[Register ("MIN_YEAR_DIFF")]
		public const int MinYearDiff = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='STEP_HOURS_DEFAULT']"
		[Register ("STEP_HOURS_DEFAULT")]
		public const int StepHoursDefault = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/field[@name='STEP_MINUTES_DEFAULT']"
		[Register ("STEP_MINUTES_DEFAULT")]
		public const int StepMinutesDefault = (int) 5;

		/// <summary>
		/// One table per type, shared by all instances. It names the Java class by its JNI path and
		/// lazily resolves the class and constructor IDs used below, so the path must match the
		/// Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/SingleDateAndTimeConstants", typeof (SingleDateAndTimeConstants));
		/// <summary>
		/// Hides the inherited member of the same name, so code in this type gets this Java class's
		/// handle rather than the base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes instance calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark this type as the level at which the
		/// runtime switches from virtual to non-virtual Java calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the JNI reference it is given.
		/// </summary>
		protected SingleDateAndTimeConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='SingleDateAndTimeConstants']/constructor[@name='SingleDateAndTimeConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SingleDateAndTimeConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; the same string must go to both
			// the start and the finish calls.
			const string __id = "()V";

			// A handle is already set when Java created this object first and the runtime is now
			// building its managed peer, and returning here keeps a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this object, so a managed subclass
			// gets an object of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the returned local reference, so the wrapper holds its own
			// reference for its lifetime.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; without this step the Java
			// object would be left unconstructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
