/*
 * Wraps a Java day-of-month wheel picker so managed code can read its current day, get and set the
 * number of days in the month, and drive its list-building, initialisation and item-selection
 * steps. Each of these forwards over JNI to the Java method named in its Register attribute. For
 * each overridable Java method, a static connector builds a cached delegate, and an n_ callback
 * finds the managed peer and calls the virtual member, so a managed subclass can answer calls that
 * start in Java. Two listener interfaces are mapped in both directions: an Invoker class calls a
 * plain Java listener from C#, and an Implementor class is a Java-visible listener that raises C#
 * events. The DayOfMonthSelected and FinishedLoop events create one implementor on first
 * subscription, hand it to the matching setter, and pass null to that setter once the last handler
 * is removed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class named here already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker", DoNotGenerateAcw=true)]
	public class WheelDayOfMonthPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {

		/// <summary>
		/// Holds the JNI lookup data for the Java class. Every method call below resolves its
		/// method ID through this object, keyed by the "name.signature" strings passed to it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker", typeof (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker));

		/// <summary>
		/// JNI reference to the Java class this type binds, not to whatever subclass a particular
		/// instance was created as.
		/// </summary>
		internal  static IntPtr  class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's members makes base-class code resolve methods against this Java
		/// class rather than the parent picker's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdType with GetType() to tell a plain wrapper from a managed
		/// subclass when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected WheelDayOfMonthPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// The base constructor runs with a zero handle so that the Java object can be created
		/// here, with the right class, in two phases.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelDayOfMonthPicker (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument lives on the stack for the duration of the call; a null
				// context is sent as a JNI null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass have its own Java class instantiated
				// instead of the plain Java picker.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any call Java makes back into managed code during construction already finds
				// this instance. TransferLocalRef hands the local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same two-phase creation as the one-argument constructor, with the attribute set
		/// as a second argument. Either argument may be null and is then sent as a JNI null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelDayOfMonthPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getCurrentDay. It is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getCurrentDay;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CurrentDay. The runtime looks it up by that name when
		/// it registers native methods for a managed subclass; no C# code calls it, which is why
		/// the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetGetCurrentDayHandler ()
		{
			if (cb_getCurrentDay == null)
				cb_getCurrentDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentDay);
			return cb_getCurrentDay;
		}

		/// <summary>
		/// Java entry point: it looks up the managed peer without taking ownership of the borrowed
		/// handle, then reads CurrentDay virtually so that an override in a managed subclass
		/// supplies the value.
		/// </summary>
		static int n_GetCurrentDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentDay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCurrentDay. InvokeVirtualInt32Method picks virtual or non-virtual dispatch
		/// from this instance's type, so a managed override that calls base reaches the Java code
		/// instead of looping back through n_GetCurrentDay.
		/// </summary>
		public virtual unsafe int CurrentDay {
			[Register ("getCurrentDay", "()I", "GetGetCurrentDayHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentDay.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDaysInMonth, built once by the
		/// handler method below.
		/// </summary>
		static Delegate cb_getDaysInMonth;
#pragma warning disable 0169
		static Delegate GetGetDaysInMonthHandler ()
		{
			if (cb_getDaysInMonth == null)
				cb_getDaysInMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDaysInMonth);
			return cb_getDaysInMonth;
		}

		/// <summary>
		/// Java entry for getDaysInMonth, routed to the managed DaysInMonth getter so that a
		/// subclass override answers it.
		/// </summary>
		static int n_GetDaysInMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DaysInMonth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter path, kept separately because the setter has its own Java
		/// method and signature.
		/// </summary>
		static Delegate cb_setDaysInMonth_I;
#pragma warning disable 0169
		static Delegate GetSetDaysInMonth_IHandler ()
		{
			if (cb_setDaysInMonth_I == null)
				cb_setDaysInMonth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDaysInMonth_I);
			return cb_setDaysInMonth_I;
		}

		/// <summary>
		/// The int arrives unchanged from Java and is assigned through the virtual setter.
		/// </summary>
		static void n_SetDaysInMonth_I (IntPtr jnienv, IntPtr native__this, int daysInMonth)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DaysInMonth = daysInMonth;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter map to separate Java methods, each with its own connector named in
		/// its Register attribute.
		/// </summary>
		public virtual unsafe int DaysInMonth {
			[Register ("getDaysInMonth", "()I", "GetGetDaysInMonthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDaysInMonth.()I", this, null);
			}
			[Register ("setDaysInMonth", "(I)V", "GetSetDaysInMonth_IHandler")]
			set {
				// The value is not checked here; it goes straight to Java setDaysInMonth as one
				// int argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDaysInMonth.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for generateAdapterValues, which Java calls to obtain the wheel's
		/// entries.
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
		/// Converts the managed list returned by the virtual method into a new local JNI reference,
		/// which Java receives as the return value.
		/// </summary>
		static IntPtr n_GenerateAdapterValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GenerateAdapterValues ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to build the wheel's entries as a list of strings. TransferLocalRef gives the
		/// returned local reference to the wrapper list.
		/// </summary>
		[Register ("generateAdapterValues", "()Ljava/util/List;", "GetGenerateAdapterValuesHandler")]
		protected virtual unsafe System.Collections.Generic.IList<string> GenerateAdapterValues ()
		{
			return Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateAdapterValues.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for init; Java can call into a managed override of Init through it.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Routes a Java init call to the virtual Init, so a managed subclass's override runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base picker's Init, so a call made through a WheelPicker reference also
		/// reaches this class's Java init.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for initDefault, which returns a string to Java.
		/// </summary>
		static Delegate cb_initDefault;
#pragma warning disable 0169
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// The managed result is turned into a new Java string for Java to receive.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java string result into a managed string; TransferLocalRef lets the conversion
		/// release the local reference.
		/// </summary>
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("initDefault.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for onItemSelected, which takes a position and the item's text.
		/// </summary>
		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		/// <summary>
		/// The item text arrives as a borrowed Java string and is converted to a managed string
		/// before the virtual call.
		/// </summary>
		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a selection to Java onItemSelected with the position and the item text.
		/// </summary>
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			// native_item is a local reference created here. The finally block deletes it even if
			// the Java call throws; otherwise local references would pile up in the current JNI
			// frame.
			IntPtr native_item = global::Android.Runtime.JNIEnv.NewString (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemSelected.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
			}
		}

		/// <summary>
		/// The first subscription creates an implementor, stores it weakly in
		/// weak_implementor_SetDayOfMonthSelectedListener and installs it through
		/// SetDayOfMonthSelectedListener. The handler is then added to it, and later subscriptions
		/// reuse the same implementor while it is alive.
		/// </summary>
		public event EventHandler<DayOfMonthSelectedEventArgs> DayOfMonthSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor> (
						ref weak_implementor_SetDayOfMonthSelectedListener,
						__CreateIDayOfMonthSelectedListenerImplementor,
						SetDayOfMonthSelectedListener,
						__h => __h.Handler += value);
			}
			// Removes the handler. Once __IsEmpty reports no handlers left, the Java listener is
			// cleared by passing null to the setter.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor>(
						ref weak_implementor_SetDayOfMonthSelectedListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor.__IsEmpty,
						(v) => SetDayOfMonthSelectedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak, so this wrapper does not itself keep the implementor alive; EventHelper reads and
		/// replaces it.
		/// </summary>
		System.WeakReference weak_implementor_SetDayOfMonthSelectedListener;

		/// <summary>
		/// The picker passes itself as sender, so every DayOfMonthSelected event reports this
		/// wrapper as its sender.
		/// </summary>
		global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor __CreateIDayOfMonthSelectedListenerImplementor ()
		{
			return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor (this);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setDayOfMonthSelectedListener.
		/// </summary>
		static Delegate cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_;
#pragma warning disable 0169
		static Delegate GetSetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_Handler ()
		{
			if (cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_ == null)
				cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_);
			return cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_;
		}

		/// <summary>
		/// Wraps the Java listener as an IDayOfMonthSelectedListener, which is an invoker if it has
		/// no managed peer, and calls the virtual setter with it.
		/// </summary>
		static void n_SetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener listener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDayOfMonthSelectedListener (listener);
		}
#pragma warning restore 0169

		[Register ("setDayOfMonthSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener;)V", "GetSetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_Handler")]
		public virtual unsafe void SetDayOfMonthSelectedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener listener)
		{
			// The "name.signature" key that _members uses to find and cache the Java method ID.
			const string __id = "setDayOfMonthSelectedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a JNI null; the event's remove path relies on this to
				// detach the listener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Follows the same attach-on-first and detach-on-last pattern as DayOfMonthSelected,
		/// through SetOnFinishedLoopListener and its own weak implementor field.
		/// </summary>
		public event EventHandler<FinishedLoopEventArgs> FinishedLoop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor> (
						ref weak_implementor_SetOnFinishedLoopListener,
						__CreateIFinishedLoopListenerImplementor,
						SetOnFinishedLoopListener,
						__h => __h.Handler += value);
			}
			// Clears the Java listener through the setter with null once no FinishedLoop handler
			// remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor>(
						ref weak_implementor_SetOnFinishedLoopListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor.__IsEmpty,
						(v) => SetOnFinishedLoopListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the FinishedLoop implementor, handled by EventHelper in the accessors
		/// above.
		/// </summary>
		System.WeakReference weak_implementor_SetOnFinishedLoopListener;

		/// <summary>
		/// Builds the FinishedLoop implementor with this picker as the sender of its events.
		/// </summary>
		global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor __CreateIFinishedLoopListenerImplementor ()
		{
			return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor (this);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of setOnFinishedLoopListener.
		/// </summary>
		static Delegate cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_Handler ()
		{
			if (cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_ == null)
				cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_);
			return cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener handle and passes it to the virtual setter, so a subclass
		/// override sees it.
		/// </summary>
		static void n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_finishedLoopListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener finishedLoopListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener> (native_finishedLoopListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFinishedLoopListener (finishedLoopListener);
		}
#pragma warning restore 0169

		[Register ("setOnFinishedLoopListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener;)V", "GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_Handler")]
		public virtual unsafe void SetOnFinishedLoopListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener finishedLoopListener)
		{
			// Method key for the Java setter; a null listener is sent as a JNI null below.
			const string __id = "setOnFinishedLoopListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((finishedLoopListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finishedLoopListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of the Java DayOfMonthSelectedListener. The Register attribute names
		/// IDayOfMonthSelectedListenerInvoker as the type used to wrap Java objects that implement
		/// it.
		/// </summary>
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IDayOfMonthSelectedListenerInvoker")]
		public interface IDayOfMonthSelectedListener : IJavaObject {
			/// <summary>
			/// The connector string names the handler method together with the invoker type and
			/// assembly that hold it, which is how Java calls reach a managed implementation.
			/// </summary>
			[Register ("onDayOfMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;I)V", "GetOnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_IHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IDayOfMonthSelectedListenerInvoker, SingleDateAndTimePicker")]
			void OnDayOfMonthSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex);
		}

		/// <summary>
		/// Lets C# call a Java object that implements the listener but has no managed peer, by
		/// invoking its method through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", DoNotGenerateAcw=true)]
		internal class IDayOfMonthSelectedListenerInvoker : global::Java.Lang.Object, IDayOfMonthSelectedListener {
			/// <summary>
			/// Lookup data for the interface type itself, used only for the instance check in
			/// Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", typeof (IDayOfMonthSelectedListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Dispatch here uses the wrapped object's own runtime class. It is held in the
			/// instance field class_ref, which hides the outer static property of the same name.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It is set in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a new wrapper for it; transfer
			/// decides whether that reference is taken over.
			/// </summary>
			public static IDayOfMonthSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDayOfMonthSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the interface is refused with an InvalidCastException naming both types, rather than
			/// being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelDayOfMonthPicker.DayOfMonthSelectedListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released and zeroed before base disposal, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one so it
			/// outlives this JNI frame, and the local one is then freed.
			/// </summary>
			public IDayOfMonthSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed implementation of
			/// onDayOfMonthSelected.
			/// </summary>
			static Delegate cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
#pragma warning disable 0169
			static Delegate GetOnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_IHandler ()
			{
				if (cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I == null)
					cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I);
				return cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
			}

			/// <summary>
			/// Called from Java when a managed type implementing the interface receives
			/// onDayOfMonthSelected. Both handles are borrowed, and the picker is looked up as its
			/// managed wrapper.
			/// </summary>
			static void n_OnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int dayIndex)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnDayOfMonthSelected (picker, dayIndex);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on first call against class_ref and cached for this
			/// invoker instance.
			/// </summary>
			IntPtr id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
			public unsafe void OnDayOfMonthSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				if (id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I == IntPtr.Zero)
					id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I = JNIEnv.GetMethodID (class_ref, "onDayOfMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;I)V");
				// Arguments are built as JValue and sent through JNIEnv.CallVoidMethod directly
				// rather than through _members. A null picker becomes a JNI null.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (dayIndex);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I, __args);
			}

		}

		/// <summary>
		/// Carries the picker and dayIndex from the Java callback to C# event handlers. Both are
		/// fixed at construction and exposed read-only.
		/// </summary>
		public class DayOfMonthSelectedEventArgs : global::System.EventArgs {

			public DayOfMonthSelectedEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				this.picker = picker;
				this.dayIndex = dayIndex;
			}

			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker Picker {
				get { return picker; }
			}

			int dayIndex;
			public int DayIndex {
				get { return dayIndex; }
			}
		}

		/// <summary>
		/// Java-visible listener backed by managed code. The Register name gives its Java class,
		/// and Java calls to onDayOfMonthSelected land in OnDayOfMonthSelected below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_DayOfMonthSelectedListenerImplementor")]
		internal sealed class IDayOfMonthSelectedListenerImplementor : global::Java.Lang.Object, IDayOfMonthSelectedListener {
			/// <summary>
			/// Object reported as the event sender; the picker that creates this implementor passes
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object through its no-argument constructor in two steps. The base
			/// class takes over the local reference before FinishCreateInstance completes
			/// construction.
			/// </summary>
			public IDayOfMonthSelectedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_DayOfMonthSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from.
			/// </summary>
			public EventHandler<DayOfMonthSelectedEventArgs> Handler;

			public void OnDayOfMonthSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				// Copied to a local first, so a handler removed between the null check and the
				// call cannot lead to a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DayOfMonthSelectedEventArgs (picker, dayIndex));
			}

			/// <summary>
			/// EventHelper asks this after each removal to decide whether the Java listener should
			/// be cleared.
			/// </summary>
			internal static bool __IsEmpty (IDayOfMonthSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java FinishedLoopListener. Java objects implementing it are wrapped
		/// by IFinishedLoopListenerInvoker.
		/// </summary>
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IFinishedLoopListenerInvoker")]
		public interface IFinishedLoopListener : IJavaObject {
			[Register ("onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;)V", "GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IFinishedLoopListenerInvoker, SingleDateAndTimePicker")]
			void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker);
		}

		/// <summary>
		/// Calls a Java FinishedLoopListener from C#, in the same way as the day-of-month invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", DoNotGenerateAcw=true)]
		internal class IFinishedLoopListenerInvoker : global::Java.Lang.Object, IFinishedLoopListener {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", typeof (IFinishedLoopListenerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Uses the instance class_ref of the wrapped object, not the outer static property.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IFinishedLoopListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFinishedLoopListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement FinishedLoopListener before the
			/// base constructor keeps it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelDayOfMonthPicker.FinishedLoopListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference for later method lookups and frees
			/// the local one.
			/// </summary>
			public IFinishedLoopListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
#pragma warning disable 0169
			static Delegate GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_Handler ()
			{
				if (cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ == null)
					cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_);
				return cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
			}

			/// <summary>
			/// Java entry for onFinishedLoop on a managed implementation; the picker handle is
			/// borrowed and mapped to its wrapper.
			/// </summary>
			static void n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnFinishedLoop (picker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance after the first lookup against class_ref.
			/// </summary>
			IntPtr id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
			public unsafe void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				if (id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ == IntPtr.Zero)
					id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ = JNIEnv.GetMethodID (class_ref, "onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;)V");
				// A single argument, the picker, is sent as a JNI null when it is absent.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_, __args);
			}

		}

		/// <summary>
		/// Carries the picker whose loop finished to FinishedLoop event handlers.
		/// </summary>
		public class FinishedLoopEventArgs : global::System.EventArgs {

			public FinishedLoopEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				this.picker = picker;
			}

			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker Picker {
				get { return picker; }
			}
		}

		/// <summary>
		/// Java-visible FinishedLoopListener that raises the managed FinishedLoop handlers when
		/// Java calls onFinishedLoop.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_FinishedLoopListenerImplementor")]
		internal sealed class IFinishedLoopListenerImplementor : global::Java.Lang.Object, IFinishedLoopListener {
			object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor and records the sender
			/// passed in by the picker.
			/// </summary>
			public IFinishedLoopListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_FinishedLoopListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Delegate chain managed by the FinishedLoop event accessors.
			/// </summary>
			public EventHandler<FinishedLoopEventArgs> Handler;

			public void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				// The local copy guards against the handler list becoming null between the check
				// and the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new FinishedLoopEventArgs (picker));
			}

			/// <summary>
			/// Reports whether any FinishedLoop handler remains, so EventHelper can clear the Java
			/// listener once none do.
			/// </summary>
			internal static bool __IsEmpty (IFinishedLoopListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
