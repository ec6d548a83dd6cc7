/*
 * Wraps a Java year wheel view so C# can create it, read its current year, set its year bounds and
 * react to year selections. Calls run both ways. Managed methods forward to Java through the
 * _members table. The static n_* callbacks let Java invoke overrides in managed subclasses, and
 * each Get*Handler named in a Register attribute builds and caches their delegates on first use.
 * Selections reach C# through IOnYearSelectedListener. YearSelectedListener adapts a lambda,
 * IOnYearSelectedListenerInvoker calls a Java-side listener, and the YearSelected event gathers
 * handlers into one weakly held IOnYearSelectedListenerImplementor registered through
 * SetOnYearSelectedListener.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Util;
using Java.Text;
using Java.Lang;
using Java.Interop;


namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']"
	[global::Android.Runtime.RegisterAttribute ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker", DoNotGenerateAcw = true)]
	public class WheelYearPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/field[@name='maxYear']"
		[Register ("maxYear")]
		protected int MaxYear {
			// Reads the Java int field "maxYear" directly, so no Java method runs; the ".I" suffix
			// gives the field's JNI type, int.
			get {
				return _members.InstanceFields.GetInt32Value ("maxYear.I", this);
			}
			// Stores straight into the Java field instead of calling SetMaxYear, so only the
			// stored value changes on this path.
			set {
				_members.InstanceFields.SetValue ("maxYear.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/field[@name='minYear']"
		[Register ("minYear")]
		protected int MinYear {
			// Same direct field read as MaxYear, for the "minYear" field.
			get {
				return _members.InstanceFields.GetInt32Value ("minYear.I", this);
			}
			// Direct field write; SetMinYear is not called.
			set {
				_members.InstanceFields.SetValue ("minYear.I", this, value);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getCurrentYear; built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getCurrentYear;
#pragma warning disable 0169
		/// <summary>
		/// Named in the CurrentYear getter's Register attribute, so the runtime asks for it when a
		/// managed subclass overrides CurrentYear; the null check makes creation happen once.
		/// </summary>
		static Delegate GetGetCurrentYearHandler ()
		{
			if (cb_getCurrentYear == null)
				cb_getCurrentYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentYear);
			return cb_getCurrentYear;
		}

		/// <summary>
		/// Java calls this when it needs getCurrentYear on an overriding managed subclass: it finds
		/// the managed wrapper without taking ownership of the reference (DoNotTransfer) and
		/// returns the managed CurrentYear.
		/// </summary>
		static int n_GetCurrentYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentYear;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type lookup table for this class's Java fields, methods and constructors; field keys
		/// like "maxYear.I" and method ids like "setMaxYear.(I)V" are resolved through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker", typeof (WheelYearPicker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this type's Java class and managed type to the base
		/// wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a new view; transfer says
		/// whether the reference becomes owned.
		/// </summary>
		protected WheelYearPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/constructor[@name='WheelYearPicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelYearPicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, so a second one is not
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null JNI reference; the Java constructor decides what
			// that means.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Start, SetHandle, then Finish: the Java object is produced, bound to this wrapper
			// with ownership of the local reference, and construction is completed only after the
			// wrapper is linked.
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/constructor[@name='WheelYearPicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelYearPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attribute set is also sent as a null reference, and the two-argument JNI
			// signature selects the matching Java constructor.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the generateAdapterValues callback, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_generateAdapterValues;
#pragma warning disable 0169
		static Delegate GetGenerateAdapterValuesHandler ()
		{
			if (cb_generateAdapterValues == null)
				cb_generateAdapterValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateAdapterValues);
			return cb_generateAdapterValues;
		}

		/// <summary>
		/// Lets Java call a managed override: the managed IList is copied into a new Java list
		/// whose local reference is returned to Java.
		/// </summary>
		static IntPtr n_GenerateAdapterValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.GenerateAdapterValues ());
		}
#pragma warning restore 0169

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java's init call is forwarded to the managed Init, so a managed override runs when Java
		/// calls init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static Delegate cb_initDefault;
#pragma warning disable 0169
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// Returns a new Java string built from the managed InitDefault result to the Java caller.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied to a managed string without taking ownership, since
		/// the Java caller still owns that reference.
		/// </summary>
		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		static Delegate cb_setMaxYear_I;
#pragma warning disable 0169
		static Delegate GetSetMaxYear_IHandler ()
		{
			if (cb_setMaxYear_I == null)
				cb_setMaxYear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxYear_I);
			return cb_setMaxYear_I;
		}

		/// <summary>
		/// Forwards Java's setMaxYear to the managed SetMaxYear, where a subclass override takes
		/// effect.
		/// </summary>
		static void n_SetMaxYear_I (IntPtr jnienv, IntPtr native__this, int maxYear)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxYear (maxYear);
		}
#pragma warning restore 0169

		static Delegate cb_setMinYear_I;
#pragma warning disable 0169
		static Delegate GetSetMinYear_IHandler ()
		{
			if (cb_setMinYear_I == null)
				cb_setMinYear_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinYear_I);
			return cb_setMinYear_I;
		}

		/// <summary>
		/// Forwards Java's setMinYear to the managed SetMinYear.
		/// </summary>
		static void n_SetMinYear_I (IntPtr jnienv, IntPtr native__this, int minYear)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinYear (minYear);
		}
#pragma warning restore 0169

		static Delegate cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_Handler ()
		{
			if (cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ == null)
				cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_);
			return cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_;
		}

		/// <summary>
		/// The listener reference is wrapped as an IOnYearSelectedListener; for a Java-implemented
		/// listener, the interface's Register attribute points the runtime to
		/// IOnYearSelectedListenerInvoker.
		/// </summary>
		static void n_SetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onYearSelectedListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener onYearSelectedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener> (native_onYearSelectedListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnYearSelectedListener (onYearSelectedListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='getCurrentYear' and count(parameter)=0]"
		public virtual unsafe int CurrentYear {
			// The Register sits on the getter, so overriding CurrentYear in a managed subclass is
			// what Java's getCurrentYear reaches.
			[Register ("getCurrentYear", "()I", "GetGetCurrentYearHandler")]
			get {
				const string __id = "getCurrentYear.()I";
				
		try {
			// InvokeVirtual* dispatches virtually when this object is exactly WheelYearPicker, and
			// non-virtually for a managed subclass, so a base call from an override does not loop
			// back into that override.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='generateAdapterValues' and count(parameter)=0]"
		[Register ("generateAdapterValues", "()Ljava/util/List;", "GetGenerateAdapterValuesHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<string> GenerateAdapterValues ()
		{
			const string __id = "generateAdapterValues.()Ljava/util/List;";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java list is wrapped as a JavaList that takes over the local reference;
			// the IList reads and writes through to the Java list.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			const string __id = "init.()V";
				
		try {
			// Overrides the base Init and forwards to Java's init on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='initDefault' and count(parameter)=0]"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			const string __id = "initDefault.()Ljava/lang/String;";
				
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java string result is copied into a managed string, and TransferLocalRef
			// releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			const string __id = "onItemSelected.(ILjava/lang/String;)V";
			// A Java string is created for item; the finally deletes that local reference even if
			// the call throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_item = JNIEnv.NewString (item);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setMaxYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxYear", "(I)V", "GetSetMaxYear_IHandler")]
		public virtual unsafe void SetMaxYear (int maxYear)
		{
			const string __id = "setMaxYear.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxYear);
				// The bound is passed unchanged to Java's setMaxYear; no range check is done on
				// the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setMinYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinYear", "(I)V", "GetSetMinYear_IHandler")]
		public virtual unsafe void SetMinYear (int minYear)
		{
			const string __id = "setMinYear.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minYear);
				// Passed unchanged to Java's setMinYear; nothing here compares it with the
				// maximum.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setOnYearSelectedListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker.OnYearSelectedListener']]"
		[Register ("setOnYearSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener;)V", "GetSetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_Handler")]
		public virtual unsafe void SetOnYearSelectedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener onYearSelectedListener)
		{
			const string __id = "setOnYearSelectedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a null reference; the YearSelected remove accessor uses this to
				// clear the listener once no handlers remain.
				__args [0] = new JniArgumentValue (onYearSelectedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onYearSelectedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Adapts a C# Action to the listener interface; as a Java.Lang.Object it has a Java peer,
		/// so it can be passed to SetOnYearSelectedListener.
		/// </summary>
		public sealed class YearSelectedListener : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener
		{
			readonly Action<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker, int, int> _actionOnYearSelected;

			public YearSelectedListener (Action<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker, int, int> actionOnYearSelected)
			{
				_actionOnYearSelected = actionOnYearSelected;
			}

			public void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year)
			{
				// With a null action, selections are ignored instead of throwing.
				_actionOnYearSelected?.Invoke (picker, position, year);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements OnYearSelectedListener so C# can call its
		/// onYearSelected; the runtime picks this type through the interface's Register attribute.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", DoNotGenerateAcw = true)]
		internal class IOnYearSelectedListenerInvoker : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped listener, used for method
			/// ID lookup and as ThresholdClass; released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the listener interface is rejected with InvalidCastException before it is
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker.OnYearSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes it, so a repeated Dispose does not
			/// delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnYearSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame; it is promoted to a global reference and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
#pragma warning disable 0169
			static Delegate GetOnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_IIHandler ()
			{
				if (cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II == null)
					cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II);
				return cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
			}

			/// <summary>
			/// Java calls this when a managed implementation is behind the listener; it maps both
			/// Java references to managed objects without taking ownership and passes position and
			/// year through.
			/// </summary>
			static void n_OnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int position, int year)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnYearSelected (picker, position, year);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache per invoker instance; zero means not looked up yet.
			/// </summary>
			IntPtr id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
			public unsafe void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year)
			{
				// The ID is looked up on the concrete class of the wrapped object, once per
				// instance.
				if (id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II == IntPtr.Zero)
					id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II = JNIEnv.GetMethodID (class_ref, "onYearSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker;II)V");
				// Argument order must follow the signature (picker, int, int); a null picker is
				// sent as a null reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (position);
				__args [2] = new JValue (year);
				JNIEnv.CallVoidMethod  (Handle, id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II, __args);
			}

			/// <summary>
			/// Member table for the listener interface itself; java_class_ref, used by Validate,
			/// comes from here.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", typeof (IOnYearSelectedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the listener's concrete class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Carries the three onYearSelected values to YearSelected handlers; set once in the
		/// constructor and read-only afterwards.
		/// </summary>
		public class YearSelectedEventArgs : global::System.EventArgs
		{
			public YearSelectedEventArgs (WheelYearPicker picker, int position, int year)
			{
				this.picker = picker;
				this.position = position;
				this.year = year;
			}

			WheelYearPicker picker;
			public WheelYearPicker Picker {
				get { return picker; }
			}

			int position;
			public int Position {
				get { return position; }
			}

			int year;
			public int Year {
				get { return year; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/interface[@name='WheelYearPicker.OnYearSelectedListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker/IOnYearSelectedListenerInvoker")]
		public interface IOnYearSelectedListener : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/interface[@name='WheelYearPicker.OnYearSelectedListener']/method[@name='onYearSelected' and count(parameter)=3 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onYearSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker;II)V", "GetOnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_IIHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker/IOnYearSelectedListenerInvoker, SingleDateAndTimePicker")]
			void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year);

		}

		/// <summary>
		/// Java peer class registered under its own name that implements the listener; YearSelected
		/// uses a single instance of it, whose Handler combines every subscribed handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker_OnYearSelectedListenerImplementor")]
		internal sealed class IOnYearSelectedListenerImplementor : global::Java.Lang.Object, IOnYearSelectedListener {
			/// <summary>
			/// The object reported as sender to every handler;
			/// __CreateIOnYearSelectedListenerImplementor passes the picker here.
			/// </summary>
			object sender;

			public EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.YearSelectedEventArgs> Handler;

			/// <summary>
			/// The base call creates the Java peer with its "()V" constructor before the body runs,
			/// then FinishCreateInstance completes it and the sender is stored.
			/// </summary>
			public IOnYearSelectedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker_OnYearSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year)
			{
				// Handler is copied to a local first, so a handler removed between the null check
				// and the call cannot cause a call on null.
				EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.YearSelectedEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.YearSelectedEventArgs (picker, position, year));
			}

			/// <summary>
			/// Tells RemoveEventHandler when the last handler is gone, which is the point where the
			/// Java listener gets cleared.
			/// </summary>
			internal static bool __IsEmpty (WheelYearPicker.IOnYearSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the implementor weakly, so the picker's managed side does not keep it alive; while
		/// it is alive, new handlers join it instead of creating another.
		/// </summary>
		WeakReference weak_implementor_SetOnYearSelectedListener;
		public event EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.YearSelectedEventArgs> YearSelected {
			add {
				// The first add creates an implementor and registers it through
				// SetOnYearSelectedListener; later adds while it is still alive only append to its
				// Handler. For example, adding A then B leaves one implementor with Handler = A +
				// B.
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListenerImplementor>(
						ref weak_implementor_SetOnYearSelectedListener,
						__CreateIOnYearSelectedListenerImplementor,
						SetOnYearSelectedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, and once __IsEmpty reports no handlers left, calls
				// SetOnYearSelectedListener(null). Continuing the example, removing A keeps the
				// listener, and removing B then unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListenerImplementor>(
						ref weak_implementor_SetOnYearSelectedListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListenerImplementor.__IsEmpty,
						__v => SetOnYearSelectedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this picker, so it becomes the sender seen by YearSelected handlers.
		/// </summary>
		IOnYearSelectedListenerImplementor __CreateIOnYearSelectedListenerImplementor ()
		{
			return new IOnYearSelectedListenerImplementor (this);
		}
	}
}
