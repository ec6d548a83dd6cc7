/*
 * Wraps a Java wheel picker with AM and PM items and exposes its state, its overridable steps and
 * its change listener to C#. Each Java method has three parts: a member that calls into Java
 * through the shared member table, a static n_ callback that Java uses to reach a managed
 * override, and a static getter that builds and caches that callback's delegate. The AmPmChanged
 * event is built on SetAmPmListener. The first subscriber creates one IAmPmListenerImplementor and
 * installs it as the Java listener, later subscribers share it, and removing the last subscriber
 * clears the listener on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker", DoNotGenerateAcw=true)]
	public partial class WheelAmPmPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/field[@name='INDEX_AM']"
		[Register ("INDEX_AM")]
		public const int IndexAm = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/field[@name='INDEX_PM']"
		[Register ("INDEX_PM")]
		public const int IndexPm = (int) 1;

		/// <summary>
		/// Shared member table for this Java class. Every call below looks up its method by name
		/// and JNI signature through this table, so strings such as "isAm.()Z" must match the Java
		/// method exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker", typeof (WheelAmPmPicker));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points instance calls at this class's member table rather than the base picker's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java picker that already exists; transfer says
		/// whether this wrapper owns the reference.
		/// </summary>
		protected WheelAmPmPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/constructor[@name='WheelAmPmPicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelAmPmPicker (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes only a Context; it is passed
			// unchanged to both the start and the finish call.
			const string __id = "(Landroid/content/Context;)V";

			// The handle is already set when Java constructed this picker first and the runtime is
			// building its managed peer, and returning here keeps a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A null context becomes a zero handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates the Java object for the managed runtime type, so a C# subclass gets its
			// own Java class. FinishCreateInstance then runs the constructor with the same
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/constructor[@name='WheelAmPmPicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelAmPmPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The cast goes through object because IAttributeSet is an interface; a null attrs is
			// passed as Java null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the isAm callback delegate so that it is created once and kept alive for Java to
		/// call.
		/// </summary>
		static Delegate cb_isAm;
#pragma warning disable 0169
		static Delegate GetIsAmHandler ()
		{
			if (cb_isAm == null)
				cb_isAm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAm);
			return cb_isAm;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides IsAm. It wraps the Java this without
		/// taking ownership and returns the managed property, so Java callers see the override.
		/// </summary>
		static bool n_IsAm (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='isAm' and count(parameter)=0]"
		public virtual unsafe bool IsAm {
			[Register ("isAm", "()Z", "GetIsAmHandler")]
			get {
				// Calls Java's isAm. If a managed subclass overrides IsAm and calls the base
				// getter, the member table makes a non-virtual call to the Java implementation
				// instead of looping back to the override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAm.()Z", this, null);
			}
		}

		static Delegate cb_isPm;
#pragma warning disable 0169
		static Delegate GetIsPmHandler ()
		{
			if (cb_isPm == null)
				cb_isPm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPm);
			return cb_isPm;
		}

		static bool n_IsPm (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='isPm' and count(parameter)=0]"
		public virtual unsafe bool IsPm {
			[Register ("isPm", "()Z", "GetIsPmHandler")]
			get {
				// Follows the same path as IsAm, for Java's isPm; how the two relate is decided by
				// the Java methods.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPm.()Z", this, null);
			}
		}

		static Delegate cb_generateAdapterValues;
#pragma warning disable 0169
		static Delegate GetGenerateAdapterValuesHandler ()
		{
			if (cb_generateAdapterValues == null)
				cb_generateAdapterValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateAdapterValues);
			return cb_generateAdapterValues;
		}

		/// <summary>
		/// Converts the list returned by the managed override into a new Java List local reference,
		/// which Java takes as the return value.
		/// </summary>
		static IntPtr n_GenerateAdapterValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GenerateAdapterValues ());
		}
#pragma warning restore 0169

		#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='generateAdapterValues' and count(parameter)=0]"
		[Register ("generateAdapterValues", "()Ljava/util/List;", "GetGenerateAdapterValuesHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<string> GenerateAdapterValues ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateAdapterValues.()Ljava/util/List;", this, null);
			// The Java call returned a local reference to a java.util.List, and TransferLocalRef
			// hands that reference to the returned wrapper.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning restore 0114

		/// <summary>
		/// Cached delegate for init; Java calls it when a managed subclass overrides Init.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			// Overriding the base picker's Init makes managed calls reach this Java class's init,
			// and the Register connector lets Java reach a managed override in turn.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
		}

		static Delegate cb_initDefault;
#pragma warning disable 0169
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// Turns the string returned by the managed override into a new Java string local
		/// reference, which is returned to Java.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='initDefault' and count(parameter)=0]"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("initDefault.()Ljava/lang/String;", this, null);
			// The Java result is a local string reference. It is read into a managed string, and
			// TransferLocalRef releases the reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning restore 0114

		/// <summary>
		/// Cached delegate for isAmPosition, which takes one int argument.
		/// </summary>
		static Delegate cb_isAmPosition_I;
#pragma warning disable 0169
		static Delegate GetIsAmPosition_IHandler ()
		{
			if (cb_isAmPosition_I == null)
				cb_isAmPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAmPosition_I);
			return cb_isAmPosition_I;
		}

		/// <summary>
		/// Java passes the position as a plain int, so it goes straight to the managed override
		/// with no conversion.
		/// </summary>
		static bool n_IsAmPosition_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAmPosition (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='isAmPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAmPosition", "(I)Z", "GetIsAmPosition_IHandler")]
		public virtual unsafe bool IsAmPosition (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAmPosition.(I)Z", this, __args);
		}

		/// <summary>
		/// Cached delegate for onItemSelected.
		/// </summary>
		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text is read with DoNotTransfer, so the reference is not freed, because the
			// argument reference belongs to the Java caller.
			string item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		#pragma warning disable 0114
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			// Creates a Java string local reference for item, which must be freed once the call
			// ends.
			IntPtr native_item = JNIEnv.NewString (item);
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (position);
				__jargs [1] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemSelected.(ILjava/lang/String;)V", this, __jargs);
			} finally {
				// Runs whether or not the Java call throws, so the local reference is always
				// released and local references do not pile up with each selection.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		#pragma warning restore 0114

		/// <summary>
		/// Event data for AmPmChanged: the picker and the boolean passed to onAmPmChanged, both
		/// fixed at construction.
		/// </summary>
		public class AmPmEventArgs : EventArgs {

			public AmPmEventArgs (WheelAmPmPicker pmPicker, bool isAm)
			{
				this.pmPicker = pmPicker;
				this.isAm = isAm;
			}

			WheelAmPmPicker pmPicker;
			public WheelAmPmPicker PmPicker {
				get { return pmPicker; }
			}

			bool isAm;
			public bool IsAm {
				get { return isAm; }
			}
		}

		/// <summary>
		/// Weak reference to the IAmPmListenerImplementor installed by the event. Later subscribers
		/// reuse it while it is alive, and the picker does not keep it alive on its own.
		/// </summary>
		WeakReference weak_implementor_SetAmPmListener;

		/// <summary>
		/// Cached delegate for setAmPmListener.
		/// </summary>
		static Delegate cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_;
#pragma warning disable 0169
		static Delegate GetSetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_Handler ()
		{
			if (cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ == null)
				cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_);
			return cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides SetAmPmListener. The listener handle
		/// is wrapped before dispatch, through the invoker if it has no managed peer.
		/// </summary>
		static void n_SetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amPmListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener amPmListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (native_amPmListener, JniHandleOwnership.DoNotTransfer);
			__this.SetAmPmListener (amPmListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelAmPmPicker']/method[@name='setAmPmListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelAmPmPicker.AmPmListener']]"
		[Register ("setAmPmListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener;)V", "GetSetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_Handler")]
		public virtual unsafe void SetAmPmListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener amPmListener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes Java null, which is also how the event's remove path clears
			// the listener.
			__args [0] = new JniArgumentValue ((amPmListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) amPmListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAmPmListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener;)V", this, __args);
		}

		/// <summary>
		/// This event and SetAmPmListener share one listener slot, so calling SetAmPmListener
		/// directly replaces the implementor that the event installed.
		/// </summary>
		public event EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs> AmPmChanged {
			add {
				// Reuses the implementor held by the weak reference if it is still alive.
				// Otherwise it creates one with __CreateIAmPmListenerImplementor, installs it with
				// SetAmPmListener and stores it, then adds the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor>(
						ref weak_implementor_SetAmPmListener,
						__CreateIAmPmListenerImplementor,
						SetAmPmListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. When __IsEmpty reports that no handlers are left, it calls
				// SetAmPmListener(null) so the Java picker stops calling the empty implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor>(
						ref weak_implementor_SetAmPmListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor.__IsEmpty,
						__v => SetAmPmListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this picker as the sender, so every AmPmChanged handler receives the picker that
		/// raised the event.
		/// </summary>
		global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor __CreateIAmPmListenerImplementor ()
		{
			return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor (this);
		}

	}
}
