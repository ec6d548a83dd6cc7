/*
 * Exposes a Java date-and-time picker dialog's builder and its date listener to C#. The Builder
 * constructor creates the Java builder from a Context. Each option method passes its argument over
 * JNI to the matching Java method and wraps the builder that Java returns, so the calls can be
 * chained before Display(). Every overridable method has three parts that let Java call a managed
 * override instead: a static delegate cache, a handler getter and an n_ method. IListenerInvoker
 * works the other way round: it wraps a Java listener object as IListener and forwards
 * OnDateSelected to it over JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Dialogs
{
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog", DoNotGenerateAcw=true)]
	public partial class SingleDateAndTimePickerDialog : global::Java.Lang.Object {
		/// <summary>
		/// Describes the Java class by name. Its InstanceMethods look up JNI method IDs from the
		/// "name.signature" strings passed to each call and cache them, so a string that does not
		/// match the Java method exactly fails only when that call is first made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog", typeof (SingleDateAndTimePickerDialog));

		/// <summary>
		/// Returning this class's own _members makes the base Java.Lang.Object resolve instance
		/// calls against this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and managed
		/// type this wrapper is registered for, which it weighs against the object's actual type
		/// when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SingleDateAndTimePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java builder. The base call sets no handle, so a nonzero Handle here
			/// means the Java side already made the object and bound this peer to it, as when Java
			/// constructs a managed subclass; a second Java object is then not created.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Landroid/content/Context;)V";

				if (Handle != IntPtr.Zero)
					return;

				// The single argument is the Context's handle, or Java null when context is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance and FinishCreateInstance together create the Java object and
				// run its (Context) constructor. They are given the runtime type, so a managed
				// subclass gets an instance of its own Java class. SetHandle, in between, takes
				// over the local reference that the Java call returned.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Caches the delegate that Java calls when a managed subclass overrides MainColor; it
			/// is built on the first request and reused afterwards.
			/// </summary>
			static Delegate cb_mainColor_I;
#pragma warning disable 0169
			static Delegate GetMainColor_IHandler ()
			{
				if (cb_mainColor_I == null)
					cb_mainColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MainColor_I);
				return cb_mainColor_I;
			}

			/// <summary>
			/// Entry from Java. It finds the managed peer for the Java this without taking over its
			/// reference, runs MainColor (possibly an override) and hands the resulting builder
			/// back as a new local reference for Java to receive.
			/// </summary>
			static IntPtr n_MainColor_I (IntPtr jnienv, IntPtr native__this, int mainColor)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MainColor (mainColor));
			}
#pragma warning restore 0169

			/// <summary>
			/// The third Register argument names the handler getter above, which the runtime uses
			/// to hook a managed override. GetObject takes over the returned local reference, and
			/// it reuses an existing peer when Java returns the same builder object.
			/// </summary>
			[Register ("mainColor", "(I)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetMainColor_IHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder MainColor (int mainColor)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mainColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mainColor.(I)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Title, filled lazily like the others.
			/// </summary>
			static Delegate cb_title_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_title_Ljava_lang_String_ == null)
					cb_title_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Title_Ljava_lang_String_);
				return cb_title_Ljava_lang_String_;
			}

			static IntPtr n_Title_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string arrives as a handle; GetString reads it into a C# string and
				// leaves the reference with Java.
				string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Title (title));
			}
#pragma warning restore 0169

			[Register ("title", "(Ljava/lang/String;)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder Title (string title)
			{
				// NewString creates a local reference to a new Java string. The finally block
				// deletes it whether or not the Java call throws, because local references
				// otherwise pile up until the native frame returns.
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("title.(Ljava/lang/String;)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

			/// <summary>
			/// Delegate cache for DisplayMinutes; the boolean connectors below follow the same lazy
			/// pattern.
			/// </summary>
			static Delegate cb_displayMinutes_Z;
#pragma warning disable 0169
			static Delegate GetDisplayMinutes_ZHandler ()
			{
				if (cb_displayMinutes_Z == null)
					cb_displayMinutes_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayMinutes_Z);
				return cb_displayMinutes_Z;
			}

			/// <summary>
			/// The jboolean from Java has already been converted to a bool by the time this runs.
			/// </summary>
			static IntPtr n_DisplayMinutes_Z (IntPtr jnienv, IntPtr native__this, bool displayMinutes)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisplayMinutes (displayMinutes));
			}
#pragma warning restore 0169

			/// <summary>
			/// Z is the JNI code for boolean. Like every option method here, this returns the
			/// builder so that calls can be chained.
			/// </summary>
			[Register ("displayMinutes", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayMinutes_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayMinutes (bool displayMinutes)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayMinutes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayMinutes.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for DisplayHours.
			/// </summary>
			static Delegate cb_displayHours_Z;
#pragma warning disable 0169
			static Delegate GetDisplayHours_ZHandler ()
			{
				if (cb_displayHours_Z == null)
					cb_displayHours_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayHours_Z);
				return cb_displayHours_Z;
			}

			static IntPtr n_DisplayHours_Z (IntPtr jnienv, IntPtr native__this, bool displayHours)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result must be turned into a local JNI handle because Java expects a
				// builder reference back, not a managed object.
				return JNIEnv.ToLocalJniHandle (__this.DisplayHours (displayHours));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to Java displayHours unchanged.
			/// </summary>
			[Register ("displayHours", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayHours_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayHours (bool displayHours)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayHours);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayHours.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for DisplayDays.
			/// </summary>
			static Delegate cb_displayDays_Z;
#pragma warning disable 0169
			static Delegate GetDisplayDays_ZHandler ()
			{
				if (cb_displayDays_Z == null)
					cb_displayDays_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayDays_Z);
				return cb_displayDays_Z;
			}

			static IntPtr n_DisplayDays_Z (IntPtr jnienv, IntPtr native__this, bool displayDays)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisplayDays (displayDays));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to Java displayDays and wraps the returned builder.
			/// </summary>
			[Register ("displayDays", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayDays_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayDays (bool displayDays)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayDays);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayDays.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for DisplayMonth.
			/// </summary>
			static Delegate cb_displayMonth_Z;
#pragma warning disable 0169
			static Delegate GetDisplayMonth_ZHandler ()
			{
				if (cb_displayMonth_Z == null)
					cb_displayMonth_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayMonth_Z);
				return cb_displayMonth_Z;
			}

			static IntPtr n_DisplayMonth_Z (IntPtr jnienv, IntPtr native__this, bool displayMonth)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisplayMonth (displayMonth));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to Java displayMonth.
			/// </summary>
			[Register ("displayMonth", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayMonth_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayMonth (bool displayMonth)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayMonth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayMonth.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for DisplayYears.
			/// </summary>
			static Delegate cb_displayYears_Z;
#pragma warning disable 0169
			static Delegate GetDisplayYears_ZHandler ()
			{
				if (cb_displayYears_Z == null)
					cb_displayYears_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayYears_Z);
				return cb_displayYears_Z;
			}

			static IntPtr n_DisplayYears_Z (IntPtr jnienv, IntPtr native__this, bool displayYears)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisplayYears (displayYears));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to Java displayYears.
			/// </summary>
			[Register ("displayYears", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayYears_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayYears (bool displayYears)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayYears);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayYears.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for DisplayDaysOfMonth.
			/// </summary>
			static Delegate cb_displayDaysOfMonth_Z;
#pragma warning disable 0169
			static Delegate GetDisplayDaysOfMonth_ZHandler ()
			{
				if (cb_displayDaysOfMonth_Z == null)
					cb_displayDaysOfMonth_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisplayDaysOfMonth_Z);
				return cb_displayDaysOfMonth_Z;
			}

			static IntPtr n_DisplayDaysOfMonth_Z (IntPtr jnienv, IntPtr native__this, bool displayDaysOfMonth)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DisplayDaysOfMonth (displayDaysOfMonth));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to Java displayDaysOfMonth; this is a separate Java method from
			/// displayDays.
			/// </summary>
			[Register ("displayDaysOfMonth", "(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetDisplayDaysOfMonth_ZHandler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder DisplayDaysOfMonth (bool displayDaysOfMonth)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayDaysOfMonth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("displayDaysOfMonth.(Z)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Listener, used when a managed subclass overrides it.
			/// </summary>
			static Delegate cb_listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_;
#pragma warning disable 0169
			static Delegate GetListener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_Handler ()
			{
				if (cb_listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_ == null)
					cb_listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_);
				return cb_listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_;
			}

			static IntPtr n_Listener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming listener may be a Java object with no managed peer; GetObject then
				// wraps it through the invoker type named on IListener.
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener listener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Listener (listener));
			}
#pragma warning restore 0169

			[Register ("listener", "(Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Listener;)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", "GetListener_Lcom_github_galvolia_singledateandtimepicker_dialog_SingleDateAndTimePickerDialog_Listener_Handler")]
			public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder Listener (global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener listener)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener has to be a Java.Lang.Object to have a handle: the cast throws
				// InvalidCastException for any other IListener implementation. A null listener is
				// passed as Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listener.(Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Listener;)Lcom/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_display;
#pragma warning disable 0169
			static Delegate GetDisplayHandler ()
			{
				if (cb_display == null)
					cb_display = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Display);
				return cb_display;
			}

			/// <summary>
			/// Display returns nothing, so no handle is converted back for Java.
			/// </summary>
			static void n_Display (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Display ();
			}
#pragma warning restore 0169

			[Register ("display", "()V", "GetDisplayHandler")]
			public virtual unsafe void Display ()
			{
				// Display takes no arguments, so a null argument array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("display.()V", this, null);
			}
		}

		/// <summary>
		/// The third Register argument names IListenerInvoker, which the runtime uses to wrap Java
		/// listener objects that have no managed peer.
		/// </summary>
		[Register ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Listener", "", "Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {

			/// <summary>
			/// The handler string names the connector method together with its type and assembly,
			/// so Java can call a managed implementation of this method.
			/// </summary>
			[Register ("onDateSelected", "(Ljava/util/Date;)V", "GetOnDateSelected_Ljava_util_Date_Handler:Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog/IListenerInvoker, SingleDateAndTimePicker")]
			void OnDateSelected (global::Java.Util.Date date);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# can call it as an
		/// IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// java_class_ref below reads the interface class from these members and is used only
			/// by Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/dialog/SingleDateAndTimePickerDialog$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Unlike the builder, this returns the wrapped object's own class rather than the
				// registered interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class; method IDs are looked up on
			/// it. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so a handle that does not implement
			/// the listener interface is rejected with InvalidCastException before any wrapper
			/// state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.dialog.SingleDateAndTimePickerDialog.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting class_ref and then zeroing it keeps a second Dispose from freeing the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it outlives the current JNI frame; the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDateSelected_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetOnDateSelected_Ljava_util_Date_Handler ()
			{
				if (cb_onDateSelected_Ljava_util_Date_ == null)
					cb_onDateSelected_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDateSelected_Ljava_util_Date_);
				return cb_onDateSelected_Ljava_util_Date_;
			}

			/// <summary>
			/// Java calls this on a managed IListener. The date is wrapped without taking over
			/// Java's reference, and a null date arrives as null.
			/// </summary>
			static void n_OnDateSelected_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				__this.OnDateSelected (date);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance, because it is looked up on this object's own
			/// class_ref.
			/// </summary>
			IntPtr id_onDateSelected_Ljava_util_Date_;
			public unsafe void OnDateSelected (global::Java.Util.Date date)
			{
				if (id_onDateSelected_Ljava_util_Date_ == IntPtr.Zero)
					id_onDateSelected_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onDateSelected", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				// CallVoidMethod dispatches virtually, so the wrapped object's own onDateSelected
				// runs.
				JNIEnv.CallVoidMethod  (Handle, id_onDateSelected_Ljava_util_Date_, __args);
			}

		}
	}
}
