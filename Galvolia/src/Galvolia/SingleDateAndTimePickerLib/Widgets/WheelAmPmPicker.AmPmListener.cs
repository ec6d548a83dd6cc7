/*
 * Connects the picker's Java listener interface to C# in both directions. IAmPmListener is the
 * managed form of the Java interface. When Java hands over a listener that has no managed peer,
 * IAmPmListenerInvoker wraps it and forwards OnAmPmChanged to Java through JNI.
 * IAmPmListenerImplementor goes the other way: it is a Java-visible object whose onAmPmChanged
 * calls come back to managed code and raise a C# event handler with a stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelAmPmPicker {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/interface[@name='WheelAmPmPicker.AmPmListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker/IAmPmListenerInvoker")]
		public interface IAmPmListener : IJavaObject, IDisposable {

			/// <summary>
			/// The third Register argument names the static method that supplies the native
			/// callback and the type it lives on; Java calls to onAmPmChanged on a managed
			/// implementation are routed through it.
			/// </summary>
			[Register ("onAmPmChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker;Z)V", "GetOnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_ZHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker/IAmPmListenerInvoker, SingleDateAndTimePicker")]
			void OnAmPmChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm);

		}

		/// <summary>
		/// Used when a Java object that implements the listener reaches managed code without a
		/// managed wrapper of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", DoNotGenerateAcw=true)]
		internal class IAmPmListenerInvoker : global::Java.Lang.Object, IAmPmListener {
			/// <summary>
			/// Names the Java interface. Validate uses it for the instance-of check, while the
			/// calls themselves go through the object's concrete class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", typeof (IAmPmListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface, so method lookups
			/// resolve on the concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor, released in Dispose, and zero after disposal.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one, otherwise a new
			/// wrapper; transfer decides whether the JNI reference becomes owned.
			/// </summary>
			public static global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (handle, transfer);
			}

			/// <summary>
			/// Validate is passed as the base constructor argument, so it runs before Handle is
			/// set. A handle of the wrong Java type fails with InvalidCastException, naming its
			/// actual Java class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelAmPmPicker.AmPmListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard keeps a second Dispose from deleting the reference twice, and zeroing
				// it afterwards marks it as gone.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAmPmListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only within the current
				// native frame. Promoting it to a global reference and then deleting the local one
				// keeps the class usable across calls without using up a local slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached so the JNI callback delegate is built once and stays referenced while Java
			/// may call it.
			/// </summary>
			static Delegate cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
#pragma warning disable 0169
			static Delegate GetOnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_ZHandler ()
			{
				if (cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z == null)
					cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z);
				return cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
			}

			/// <summary>
			/// The entry point Java calls. It maps both raw handles to managed objects without
			/// taking ownership, because Java still owns those references, then dispatches to the
			/// managed implementation.
			/// </summary>
			static void n_OnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_pmPicker, bool isAm)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (native_pmPicker, JniHandleOwnership.DoNotTransfer);
				__this.OnAmPmChanged (pmPicker, isAm);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for this instance; it is looked up on the first call against the
			/// concrete class and reused after that.
			/// </summary>
			IntPtr id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
			public unsafe void OnAmPmChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm)
			{
				if (id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z == IntPtr.Zero)
					id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z = JNIEnv.GetMethodID (class_ref, "onAmPmChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker;Z)V");
				// Two JNI arguments, in order: the picker handle, which is zero for a null picker
				// so that Java receives null, and then the boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((pmPicker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pmPicker).Handle);
				__args [1] = new JValue (isAm);
				JNIEnv.CallVoidMethod  (Handle, id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z, __args);
			}

		}

		/// <summary>
		/// The Java class under this name is paired with this managed class, and its onAmPmChanged
		/// calls land in OnAmPmChanged below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker_AmPmListenerImplementor")]
		internal sealed class IAmPmListenerImplementor : global::Java.Lang.Object, IAmPmListener {

			/// <summary>
			/// The object passed as sender to every handler; WheelAmPmPicker supplies itself here.
			/// </summary>
			object sender;

			/// <summary>
			/// Combined delegate of all event subscribers; the event accessors on the picker add to
			/// it and remove from it.
			/// </summary>
			public EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs> Handler;

			/// <summary>
			/// The Java half is created with its no-argument constructor before the body runs, so
			/// Handle exists when FinishCreateInstance is called.
			/// </summary>
			public IAmPmListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker_AmPmListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnAmPmChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm)
			{
				// Copying the delegate to a local first means a subscriber removed on another
				// thread between the check and the call cannot cause a null call.
				EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs (pmPicker, isAm));
			}

			/// <summary>
			/// Lets the event's remove path see when the last handler is gone, so the listener can
			/// be cleared on the Java picker.
			/// </summary>
			internal static bool __IsEmpty (IAmPmListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
