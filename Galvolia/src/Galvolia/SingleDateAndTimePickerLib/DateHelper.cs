/*
 * Exposes a Java class's static date helpers to C# by forwarding each call through JNI. Each
 * static method packs its Date argument into a JniArgumentValue array and invokes the Java method
 * named by its name-plus-signature string through the shared _members table. It then turns the
 * result back into a managed value. No managed state is kept beyond that static table, so every
 * computation happens on the Java side.
 */
using System;
using Android.Runtime;
using Java.Util;
using Java.Text;
using Java.Lang;
using Java.Interop;
using Org.Xmlpull.V1;


namespace Galvolia.SingleDateAndTimePickerLib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']"
	[global::Android.Runtime.RegisterAttribute ("com/github/galvolia/singledateandtimepicker/DateHelper", DoNotGenerateAcw = true)]
	public class DateHelper : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared member table; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single per-type lookup table keyed by the Java class path; every constructor and method
		/// here resolves its Java method ID through it, so the path must match the Java class
		/// exactly or lookups fail at call time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/github/galvolia/singledateandtimepicker/DateHelper", typeof (DateHelper));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this type's Java class handle and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object handle instead of creating
		/// one; transfer states whether this wrapper takes ownership of the reference.
		/// </summary>
		protected DateHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/constructor[@name='DateHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DateHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists for this wrapper, and creating
			// a second one would leave the first unreferenced, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split in steps: StartCreateInstance produces the Java object for the
			// "()V" constructor, SetHandle binds it to this wrapper and takes over the local
			// reference, and FinishCreateInstance completes construction once the wrapper is
			// linked.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getCalendarOfDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getCalendarOfDate", "(Ljava/util/Date;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar GetCalendarOfDate (global::Java.Util.Date date)
		{
			// The id joins the Java method name and its JNI signature; a mismatch with the Java
			// declaration makes the lookup fail when the method is first called.
			const string __id = "getCalendarOfDate.(Ljava/util/Date;)Ljava/util/Calendar;";
			var __args = stackalloc JniArgumentValue [1];
			// A null date is sent as a null JNI reference (IntPtr.Zero); what happens then is
			// decided by the Java method.
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it; a zero handle comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getDay' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getDay", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetDay (global::Java.Util.Date date)
		{
			const string __id = "getDay.(Ljava/util/Date;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			// The int result is returned as Java produced it, with no managed conversion.
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getHour' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getHour", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetHour (global::Java.Util.Date date)
		{
			const string __id = "getHour.(Ljava/util/Date;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getHour' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='boolean']]"
		[Register ("getHour", "(Ljava/util/Date;Z)I", "")]
		public static unsafe int GetHour (global::Java.Util.Date date, bool isAmPm)
		{
			const string __id = "getHour.(Ljava/util/Date;Z)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			// The bool is marshalled as a JNI boolean; the "Z" in the signature is what selects
			// this two-argument Java overload over the one-argument GetHour.
			__args [1] = new JniArgumentValue (isAmPm);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getHourOfDay' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getHourOfDay", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetHourOfDay (global::Java.Util.Date date)
		{
			const string __id = "getHourOfDay.(Ljava/util/Date;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getMinuteOf' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getMinuteOf", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetMinuteOf (global::Java.Util.Date date)
		{
			const string __id = "getMinuteOf.(Ljava/util/Date;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='getMonth' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getMonth", "(Ljava/util/Date;)I", "")]
		public static unsafe int GetMonth (global::Java.Util.Date date)
		{
			const string __id = "getMonth.(Ljava/util/Date;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker']/class[@name='DateHelper']/method[@name='today' and count(parameter)=0]"
		[Register ("today", "()Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date Today ()
		{
			const string __id = "today.()Ljava/util/Date;";
			// No argument array is passed because the Java method takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
