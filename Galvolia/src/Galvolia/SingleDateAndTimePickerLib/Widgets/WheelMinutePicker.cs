/*
 * Exposes a Java wheel-picker view to managed code, so that code can construct it, read its
 * current minute, set a minute step, call its overridable hooks and register two kinds of
 * listener. Each managed call goes through JNI to the Java peer, using the shared static _members
 * table and a name-plus-signature string. Each overridable method also has a cached static
 * delegate and an n_ callback. The Register attribute names these, so a Java-side call reaches a
 * managed override. Each listener interface has two helpers: an Invoker wraps a Java-implemented
 * listener for managed callers, and an Implementor is a Java-visible object that raises a managed
 * EventHandler with an event-args object holding the picker and, for minute changes, the minutes.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker", DoNotGenerateAcw=true)]
	public partial class WheelMinutePicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {
		/// <summary>
		/// Member table for this Java class, shared by every instance of the wrapper. Each
		/// constructor and method below resolves its signature string against it, so the class name
		/// here must match the Java class exactly.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker", typeof (WheelMinutePicker));
		/// <summary>
		/// Handle of the Java class object held by _members. The new modifier hides the parent
		/// wrapper's member of the same name, so this type reports its own class rather than the
		/// base picker's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base class's invocation helpers resolve method IDs
		/// against WheelMinutePicker instead of the parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the invocation layer which class counts as this
		/// wrapper's own. A managed subclass differs from it, and that difference decides how
		/// virtual calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in _members. Comparing it with the runtime
		/// type of the instance is how the invocation layer spots a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected WheelMinutePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/constructor[@name='WheelMinutePicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelMinutePicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single argument slot on the stack. A null context is passed as a null JNI
				// reference instead of failing in managed code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance obtains the Java object for this constructor signature,
				// resolving against GetType() so a managed subclass is handled. SetHandle then
				// binds it to this wrapper and takes over its local reference, before
				// FinishCreateInstance completes construction with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/constructor[@name='WheelMinutePicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelMinutePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: an already-attached peer ends
			// construction here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the order the Java signature lists them: context first, then the
				// attribute set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set is passed as a null JNI reference. The cast needs a
				// Java.Lang.Object, so any other IAttributeSet implementation throws
				// InvalidCastException here.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Binding the handle before FinishCreateInstance means the wrapper is already
				// associated with its Java object when construction is completed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cached for the life of the process. The runtime obtains it through
		/// GetGetCurrentMinuteHandler, the name given in the Register attribute, so Java's
		/// getCurrentMinute can reach a managed override.
		/// </summary>
		static Delegate cb_getCurrentMinute;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable wrapper around n_GetCurrentMinute on the first request and
		/// returns the same delegate on later requests.
		/// </summary>
		static Delegate GetGetCurrentMinuteHandler ()
		{
			if (cb_getCurrentMinute == null)
				cb_getCurrentMinute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentMinute);
			return cb_getCurrentMinute;
		}

		/// <summary>
		/// Java's entry point: it maps the Java this-reference to its managed wrapper with
		/// DoNotTransfer, because the reference still belongs to the Java caller. It then returns
		/// the virtual CurrentMinute, which may be a subclass override.
		/// </summary>
		static int n_GetCurrentMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentMinute;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is read from the Java side on every access; nothing is cached in this wrapper.
		/// </summary>
		public virtual unsafe int CurrentMinute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='getCurrentMinute' and count(parameter)=0]"
			[Register ("getCurrentMinute", "()I", "GetGetCurrentMinuteHandler")]
			get {
				const string __id = "getCurrentMinute.()I";

				try {
					// A null argument pointer is passed because the Java method takes no
					// parameters.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the generateAdapterValues callback, created lazily like the others.
		/// </summary>
		static Delegate cb_generateAdapterValues;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_GenerateAdapterValues once, then reuses it.
		/// </summary>
		static Delegate GetGenerateAdapterValuesHandler ()
		{
			if (cb_generateAdapterValues == null)
				cb_generateAdapterValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateAdapterValues);
			return cb_generateAdapterValues;
		}

		/// <summary>
		/// Called from Java: it runs the managed GenerateAdapterValues, which may be a subclass
		/// override, and converts its IList&lt;string&gt; result into a local Java list reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GenerateAdapterValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.GenerateAdapterValues ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='generateAdapterValues' and count(parameter)=0]"
		[Register ("generateAdapterValues", "()Ljava/util/List;", "GetGenerateAdapterValuesHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<string> GenerateAdapterValues ()
		{
			// ()Ljava/util/List; means no parameters and a java.util.List result.
			const string __id = "generateAdapterValues.()Ljava/util/List;";

			try {
				// FromJniHandle wraps the returned list handle as an IList<string> and takes over
				// its local reference (TransferLocalRef), so no separate delete is needed.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that lets Java's init() run a managed override of Init.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate for n_Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Resolves the managed wrapper of the Java object and calls its virtual Init, so the
		/// most-derived managed override runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			// ()V means no parameters and no return value. This override replaces the base
			// wrapper's Init and calls the Java init on this object.
			const string __id = "init.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the initDefault callback, which returns a string to Java.
		/// </summary>
		static Delegate cb_initDefault;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_InitDefault on first use only.
		/// </summary>
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// Runs the managed InitDefault.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed result into a new local Java string, which is
			// returned to Java as the method's result.
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='initDefault' and count(parameter)=0]"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			// ()Ljava/lang/String; means no parameters and a Java String result.
			const string __id = "initDefault.()Ljava/lang/String;";

			try {
				// GetString reads the returned Java string into a managed string. Because of
				// TransferLocalRef it also releases that local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onItemSelected, which takes an int position and a String item.
		/// </summary>
		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_OnItemSelected_ILjava_lang_String_.
		/// </summary>
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		/// <summary>
		/// Receives the position as a plain int and the item as a Java string reference, then
		/// forwards both to the managed virtual OnItemSelected.
		/// </summary>
		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item is read without taking ownership, because the reference belongs to the Java
			// caller and must not be deleted here.
			string item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			// (ILjava/lang/String;)V: an int and a String, no result, in that order.
			const string __id = "onItemSelected.(ILjava/lang/String;)V";

			// The Java string is created before the try so the finally can always release it. For
			// example, OnItemSelected(5, "05") sends the int 5 and a new Java string, then deletes
			// that string's local reference after the call.
			var native_item = JNIEnv.NewString (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The position goes first and the item second, matching the argument order in the
				// signature.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freeing the local reference here stops repeated selections from filling the
				// thread's JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		/// <summary>
		/// Delegate for setOnFinishedLoopListener, used when Java calls this method on a managed
		/// subclass.
		/// </summary>
		static Delegate cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate for n_SetOnFinishedLoopListener.
		/// </summary>
		static Delegate GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_Handler ()
		{
			if (cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ == null)
				cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_);
			return cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_;
		}

		/// <summary>
		/// Maps both the picker and the listener from their Java references, calls the managed
		/// setter, and hands the resulting picker back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFinishedLoopListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface's Register attribute names IOnFinishedLoopListenerInvoker, so a
			// listener implemented in Java is wrapped in that invoker here.
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener onFinishedLoopListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener> (native_onFinishedLoopListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnFinishedLoopListener (onFinishedLoopListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setOnFinishedLoopListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnFinishedLoopListener']]"
		[Register ("setOnFinishedLoopListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;", "GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker SetOnFinishedLoopListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener onFinishedLoopListener)
		{
			// The Java method takes the listener interface and returns a WheelMinutePicker, which
			// is wrapped and returned to the caller.
			const string __id = "setOnFinishedLoopListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null reference. The cast requires a
				// Java.Lang.Object, such as the Implementor below; any other implementation throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((onFinishedLoopListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishedLoopListener).Handle);
				// Maps the returned reference to a managed WheelMinutePicker and takes ownership
				// of that local reference.
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setOnMinuteChangedListener, built the same way as the finished-loop one.
		/// </summary>
		static Delegate cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate for n_SetOnMinuteChangedListener.
		/// </summary>
		static Delegate GetSetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_Handler ()
		{
			if (cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ == null)
				cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_);
			return cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_;
		}

		/// <summary>
		/// Forwards a Java-side call to the managed setter and returns the resulting picker as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onMinuteChangedListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A listener implemented in Java is wrapped in IOnMinuteChangedListenerInvoker, the
			// type named on the interface's Register attribute.
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener onMinuteChangedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener> (native_onMinuteChangedListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnMinuteChangedListener (onMinuteChangedListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setOnMinuteChangedListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnMinuteChangedListener']]"
		[Register ("setOnMinuteChangedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;", "GetSetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker SetOnMinuteChangedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener onMinuteChangedListener)
		{
			// Same shape as the finished-loop setter, but for the minute-changed interface; both
			// setters return a WheelMinutePicker.
			const string __id = "setOnMinuteChangedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null reference. A listener that is not a Java.Lang.Object fails
				// the cast with InvalidCastException.
				__args [0] = new JniArgumentValue ((onMinuteChangedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onMinuteChangedListener).Handle);
				// Wraps the Java return value as a managed picker and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setStepMinutes, so a managed override is reached from Java.
		/// </summary>
		static Delegate cb_setStepMinutes_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and then reuses the delegate for n_SetStepMinutes_I.
		/// </summary>
		static Delegate GetSetStepMinutes_IHandler ()
		{
			if (cb_setStepMinutes_I == null)
				cb_setStepMinutes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStepMinutes_I);
			return cb_setStepMinutes_I;
		}

		/// <summary>
		/// The step arrives as a plain int and is passed unchanged to the managed virtual
		/// SetStepMinutes.
		/// </summary>
		static void n_SetStepMinutes_I (IntPtr jnienv, IntPtr native__this, int stepMinutes)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStepMinutes (stepMinutes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setStepMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStepMinutes", "(I)V", "GetSetStepMinutes_IHandler")]
		public virtual unsafe void SetStepMinutes (int stepMinutes)
		{
			const string __id = "setStepMinutes.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The step is sent as a Java int with no range check here, so zero or negative
				// values go to the Java method unchanged.
				__args [0] = new JniArgumentValue (stepMinutes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	public partial class WheelMinutePicker {

		public partial class FinishedLoopEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the picker that raised onFinishedLoop, for managed EventHandler subscribers.
			/// </summary>
			public FinishedLoopEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker)
			{
				this.picker = picker;
			}

			/// <summary>
			/// Set once in the constructor; nothing in this class changes it afterwards.
			/// </summary>
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker Picker {
				get { return picker; }
			}
		}

		/// <summary>
		/// Lets managed code call a listener implemented in Java through the managed interface. The
		/// interface's Register attribute names this type, which is how the runtime chooses it when
		/// such a listener reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", DoNotGenerateAcw=true)]
		internal class IOnFinishedLoopListenerInvoker : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener {

			/// <summary>
			/// Keyed to the Java listener interface, not to a concrete class; Validate uses its
			/// class handle.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", typeof (IOnFinishedLoopListenerInvoker));

			/// <summary>
			/// The interface's class handle, used only to check in Validate that an incoming object
			/// implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object (class_ref), captured in the
			/// constructor, rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class. This invoker owns it, uses
			/// it for method lookup, and deletes it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so callers get the listener interface type directly.
			/// </summary>
			public static new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so an object that does not implement
			/// the Java interface is rejected with an InvalidCastException naming its class before
			/// any wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnFinishedLoopListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a repeated Dispose skips
			/// the delete; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only during this call.
			/// Promoting it to a global reference lets class_ref live as long as the invoker, and
			/// the local reference is freed right away.
			/// </summary>
			public IOnFinishedLoopListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}



			/// <summary>
			/// Delegate that lets Java call onFinishedLoop on a listener implemented in managed
			/// code.
			/// </summary>
			static Delegate cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and then reuses the delegate for n_OnFinishedLoop.
			/// </summary>
			static Delegate GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_Handler ()
			{
				if (cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ == null)
					cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_);
				return cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
			}

			/// <summary>
			/// Maps the Java listener and picker references to managed objects without taking
			/// ownership, then calls the managed OnFinishedLoop.
			/// </summary>
			static void n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnFinishedLoop (picker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on the first call and kept for later calls. It stays valid while
			/// the class is loaded, and the global reference in class_ref keeps that class loaded.
			/// </summary>
			IntPtr id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
			/// <summary>
			/// Calls onFinishedLoop on the wrapped Java listener directly through JNI, on the
			/// concrete class captured in class_ref.
			/// </summary>
			public unsafe void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker)
			{
				if (id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ == IntPtr.Zero)
					id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ = JNIEnv.GetMethodID (class_ref, "onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;)V");
				JValue* __args = stackalloc JValue [1];
				// A null picker is passed as a null reference, so the Java listener receives null.
				__args [0] = new JValue ((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_, __args);
			}

		}

		[Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnFinishedLoopListenerImplementor")]
		internal sealed partial class IOnFinishedLoopListenerImplementor : global::Java.Lang.Object, IOnFinishedLoopListener {
			/// <summary>
			/// The Implementor is a Java-visible listener whose callbacks arrive in this managed
			/// class, which raises Handler. The sender field holds the object passed as the sender
			/// argument of each Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java peer is created with its no-argument constructor and the local reference is
			/// handed to the base. Construction is then finished on that handle before sender is
			/// stored.
			/// </summary>
			public IOnFinishedLoopListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnFinishedLoopListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// True when no delegate is subscribed. Handler is null both when nothing was ever
			/// added and after every subscriber has been removed with -=.
			/// </summary>
			static bool __IsEmpty (IOnFinishedLoopListenerImplementor value)
			{
				return value.Handler == null;
			}
			#pragma warning restore 0169

			/// <summary>
			/// A public delegate field: subscribers combine with +=, and removing the last one sets
			/// it back to null.
			/// </summary>
			public global::System.EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.FinishedLoopEventArgs> Handler;
#pragma warning disable 0169
			public void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker)
			{
				// Copying Handler to a local before the null check means that an unsubscribe on
				// another thread between the check and the call cannot cause a
				// NullReferenceException. Each callback gets a new FinishedLoopEventArgs.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.FinishedLoopEventArgs (picker));
			}
#pragma warning restore 0169
		}

	}

	public partial class WheelMinutePicker {

		public partial class MinuteChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the picker and the minutes value from an onMinuteChanged callback. For
			/// example, a callback with minutes 15 gives Minutes == 15.
			/// </summary>
			public MinuteChangedEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker, int minutes)
			{
				this.picker = picker;
				this.minutes = minutes;
			}

			/// <summary>
			/// Both fields are set only in the constructor, so the args object does not change
			/// after it is raised.
			/// </summary>
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker Picker {
				get { return picker; }
			}

			int minutes;
			public int Minutes {
				get { return minutes; }
			}
		}

		/// <summary>
		/// Wraps a minute-changed listener implemented in Java for managed callers; the interface's
		/// Register attribute names this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMinuteChangedListenerInvoker : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener {

			/// <summary>
			/// Keyed to the Java interface; the class handle is used only by Validate.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", typeof (IOnMinuteChangedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the wrapped object's concrete class captured in the constructor, as the
			/// finished-loop invoker does.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects, with InvalidCastException, any handle whose object does not implement the
			/// Java minute-changed interface, before the base constructor runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnMinuteChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, then lets the base release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the temporary local class reference into a global one that outlives this call,
			/// then frees the local one.
			/// </summary>
			public IOnMinuteChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}



			/// <summary>
			/// Delegate that lets Java call onMinuteChanged on a listener implemented in managed
			/// code.
			/// </summary>
			static Delegate cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
#pragma warning disable 0169
			static Delegate GetOnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_IHandler ()
			{
				if (cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I == null)
					cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I);
				return cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
			}

			/// <summary>
			/// Maps the listener and picker without taking ownership; minutes arrives as a plain
			/// int and is passed on unchanged.
			/// </summary>
			static void n_OnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int minutes)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnMinuteChanged (picker, minutes);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID resolved against class_ref on first use and kept afterwards.
			/// </summary>
			IntPtr id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
			public unsafe void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker, int minutes)
			{
				if (id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I == IntPtr.Zero)
					id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I = JNIEnv.GetMethodID (class_ref, "onMinuteChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;I)V");
				// Two JValue slots: the picker handle, or null, and then the minutes. For example,
				// OnMinuteChanged(picker, 30) sends [pickerHandle, 30] to the (...;I)V method.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (minutes);
				JNIEnv.CallVoidMethod  (Handle, id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I, __args);
			}

		}

		[Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnMinuteChangedListenerImplementor")]
		internal sealed partial class IOnMinuteChangedListenerImplementor : global::Java.Lang.Object, IOnMinuteChangedListener {
			/// <summary>
			/// Object passed as the sender argument to each Handler call; it is stored once in the
			/// constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor, finishes construction, then
			/// records sender.
			/// </summary>
			public IOnMinuteChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnMinuteChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// True when Handler has no subscribers, whether none were added or all were removed.
			/// </summary>
			static bool __IsEmpty (IOnMinuteChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Public delegate field combined with += and -=; it is null when empty.
			/// </summary>
			public global::System.EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.MinuteChangedEventArgs> Handler;
#pragma warning disable 0169
			public void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker, int minutes)
			{
				// The local copy keeps the null check and the call on the same delegate, even if
				// another thread unsubscribes meanwhile. Each callback gets a new
				// MinuteChangedEventArgs with the picker and the minutes.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.MinuteChangedEventArgs (picker, minutes));
			}
#pragma warning restore 0169
		}

	}

	public partial class WheelMinutePicker {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/interface[@name='WheelMinutePicker.OnFinishedLoopListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnFinishedLoopListenerInvoker")]
		public partial interface IOnFinishedLoopListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The connector in Register names the handler getter and the invoker type that holds
			/// it, in the SingleDateAndTimePicker assembly, so Java reaches a managed
			/// implementation through n_OnFinishedLoop.
			/// </summary>
			[Register ("onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;)V", "GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnFinishedLoopListenerInvoker, SingleDateAndTimePicker")]
			void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker);
		}

	}

	public partial class WheelMinutePicker {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/interface[@name='WheelMinutePicker.OnMinuteChangedListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnMinuteChangedListenerInvoker")]
		public partial interface IOnMinuteChangedListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The connector names the minute-changed handler getter in
			/// IOnMinuteChangedListenerInvoker, so Java's onMinuteChanged(picker, int) reaches a
			/// managed implementation through n_OnMinuteChanged.
			/// </summary>
			[Register ("onMinuteChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;I)V", "GetOnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_IHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnMinuteChangedListenerInvoker, SingleDateAndTimePicker")]
			void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker picker, int minutes);
		}

	}
}
