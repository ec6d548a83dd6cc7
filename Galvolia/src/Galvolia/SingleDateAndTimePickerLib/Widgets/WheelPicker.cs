/*
 * Lets C# read and set a Java wheel-picker view's item list, selected position, visible item
 * count, and cyclic and curved flags, and lets a managed subclass supply its init step. Each
 * property accessor calls the matching Java getter, setter or is-method over JNI through the
 * shared _members. Each accessor also has a static delegate cache, a handler getter and an n_
 * method, so Java can call a managed override instead. Init is abstract: a C# subclass has to
 * implement it, and Java reaches that implementation through n_Init.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelPicker", DoNotGenerateAcw=true)]
	public abstract partial class WheelPicker : global::Android.Views.View {
		/// <summary>
		/// Describes the Java WheelPicker class and caches the method IDs for the "name.signature"
		/// strings used below; class_ref is its class handle, also returned as ThresholdClass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelPicker", typeof (WheelPicker));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used by the runtime to wrap an existing Java view; transfer decides whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected WheelPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for the Data getter, built on the first request.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java needs a java.util.List reference, so the managed IList<string> from an override
			// is converted to a local JNI handle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only: no setData is registered here, so the list cannot be replaced through this
		/// property.
		/// </summary>
		public virtual unsafe IList<string> Data {
			[Register ("getData", "()Ljava/util/List;", "GetGetDataHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Ljava/util/List;", this, null);
				// JavaList<string> takes over the local reference to the list that Java returned.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelectedItemPosition;
#pragma warning disable 0169
		static Delegate GetGetSelectedItemPositionHandler ()
		{
			if (cb_getSelectedItemPosition == null)
				cb_getSelectedItemPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedItemPosition);
			return cb_getSelectedItemPosition;
		}

		/// <summary>
		/// The int is returned to Java as-is, with no handle conversion.
		/// </summary>
		static int n_GetSelectedItemPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedItemPosition;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedItemPosition_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedItemPosition_IHandler ()
		{
			if (cb_setSelectedItemPosition_I == null)
				cb_setSelectedItemPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedItemPosition_I);
			return cb_setSelectedItemPosition_I;
		}

		/// <summary>
		/// Java's setSelectedItemPosition lands here and assigns the managed property, which may be
		/// overridden.
		/// </summary>
		static void n_SetSelectedItemPosition_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectedItemPosition = position;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor carries its own Register, so the getter and setter map to separate Java
		/// methods with separate connectors. No range check is made on this side; the position goes
		/// to Java unchanged.
		/// </summary>
		public virtual unsafe int SelectedItemPosition {
			[Register ("getSelectedItemPosition", "()I", "GetGetSelectedItemPositionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedItemPosition.()I", this, null);
			}
			[Register ("setSelectedItemPosition", "(I)V", "GetSetSelectedItemPosition_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectedItemPosition.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the VisibleItemCount getter.
		/// </summary>
		static Delegate cb_getVisibleItemCount;
#pragma warning disable 0169
		static Delegate GetGetVisibleItemCountHandler ()
		{
			if (cb_getVisibleItemCount == null)
				cb_getVisibleItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVisibleItemCount);
			return cb_getVisibleItemCount;
		}

		static int n_GetVisibleItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisibleItemCount;
		}
#pragma warning restore 0169

		static Delegate cb_setVisibleItemCount_I;
#pragma warning disable 0169
		static Delegate GetSetVisibleItemCount_IHandler ()
		{
			if (cb_setVisibleItemCount_I == null)
				cb_setVisibleItemCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVisibleItemCount_I);
			return cb_setVisibleItemCount_I;
		}

		static void n_SetVisibleItemCount_I (IntPtr jnienv, IntPtr native__this, int visibleItemCount)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisibleItemCount = visibleItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The count is passed to Java without validation; whatever limits apply are enforced
		/// there.
		/// </summary>
		public virtual unsafe int VisibleItemCount {
			[Register ("getVisibleItemCount", "()I", "GetGetVisibleItemCountHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVisibleItemCount.()I", this, null);
			}
			[Register ("setVisibleItemCount", "(I)V", "GetSetVisibleItemCount_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibleItemCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Cyclic getter.
		/// </summary>
		static Delegate cb_isCyclic;
#pragma warning disable 0169
		static Delegate GetIsCyclicHandler ()
		{
			if (cb_isCyclic == null)
				cb_isCyclic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCyclic);
			return cb_isCyclic;
		}

		static bool n_IsCyclic (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cyclic;
		}
#pragma warning restore 0169

		static Delegate cb_setCyclic_Z;
#pragma warning disable 0169
		static Delegate GetSetCyclic_ZHandler ()
		{
			if (cb_setCyclic_Z == null)
				cb_setCyclic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCyclic_Z);
			return cb_setCyclic_Z;
		}

		/// <summary>
		/// The Java setter's parameter is named isCyclic, but it maps to the Cyclic property
		/// setter.
		/// </summary>
		static void n_SetCyclic_Z (IntPtr jnienv, IntPtr native__this, bool isCyclic)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cyclic = isCyclic;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is isCyclic, not getCyclic, as the Register on get shows.
		/// </summary>
		public virtual unsafe bool Cyclic {
			[Register ("isCyclic", "()Z", "GetIsCyclicHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCyclic.()Z", this, null);
			}
			[Register ("setCyclic", "(Z)V", "GetSetCyclic_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCyclic.(Z)V", this, __args);
			}
		}

		static Delegate cb_isCurved;
#pragma warning disable 0169
		static Delegate GetIsCurvedHandler ()
		{
			if (cb_isCurved == null)
				cb_isCurved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurved);
			return cb_isCurved;
		}

		static bool n_IsCurved (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Curved;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Curved setter.
		/// </summary>
		static Delegate cb_setCurved_Z;
#pragma warning disable 0169
		static Delegate GetSetCurved_ZHandler ()
		{
			if (cb_setCurved_Z == null)
				cb_setCurved_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCurved_Z);
			return cb_setCurved_Z;
		}

		static void n_SetCurved_Z (IntPtr jnienv, IntPtr native__this, bool isCurved)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Curved = isCurved;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Curved getter maps to Java isCurved and the setter to setCurved.
		/// </summary>
		public virtual unsafe bool Curved {
			[Register ("isCurved", "()Z", "GetIsCurvedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCurved.()Z", this, null);
			}
			[Register ("setCurved", "(Z)V", "GetSetCurved_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurved.(Z)V", this, __args);
			}
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// A Java call to init() lands here and runs the managed subclass's Init implementation.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so there is no C# body that calls Java init, and subclasses have no base
		/// implementation to call.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		protected abstract void Init ();
	}
}
