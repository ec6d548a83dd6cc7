/*
 * Exposes a Java Android date-and-time picker view to C# as a LinearLayout subclass. Each managed
 * member forwards through JNI to the Java method with the registered name and signature, and each
 * static n_ method lets Java calls of those methods run the managed virtual members instead, so C#
 * subclasses can override them. All instances share one static member table, _members, which
 * caches the Java class and method lookups. Date-change notifications can be received in three
 * ways: by passing a listener to AddOnDateChangedListener, by subscribing to the DateChanged
 * event, which keeps one weakly referenced implementor, or by wrapping an Action in
 * DateChangedListener. IOnDateChangedListenerInvoker wraps listener objects that exist only in
 * Java so managed code can call them.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib {
    /// <summary>
    /// Binds this managed type to the existing Java class of that name; DoNotGenerateAcw tells the
    /// build not to emit a Java wrapper class for it, because the Java class already exists.
    /// </summary>
    [Register ("com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker", DoNotGenerateAcw=true)]
    public class SingleDateAndTimePicker : LinearLayout
    {
        /// <summary>
        /// Shared by every instance and every call below. Each invoke string is
        /// "javaName.signature" and must match the Java method exactly, or the lookup fails at run
        /// time when that member is first used.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker", typeof (SingleDateAndTimePicker));

        /// <summary>
        /// Raw JNI handle of the Java class. It is read from the same member table as
        /// ThresholdClass, so both always refer to the same class.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands this class's member table to the base-class machinery, so calls made through base
        /// members resolve against this Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports the Java class and managed type this wrapper stands
        /// for. The runtime compares them with an instance's actual type when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when an existing Java instance reaches managed code. It wraps the
        /// given handle instead of creating a new Java object, and transfer states whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected SingleDateAndTimePicker (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call passes a zero handle so that LinearLayout does not construct its own Java
        /// object; this constructor creates the Java instance itself below.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SingleDateAndTimePicker (Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";
            // A non-zero handle means the Java side already created this object and bound it to
            // this managed instance, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;
            // A one-slot argument array on the stack; a null context is sent as a null JNI
            // reference, not rejected here.
            JniArgumentValue* lparams = stackalloc JniArgumentValue[1];
            lparams[0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // Passing the runtime type rather than the declared type lets a managed subclass get
            // an instance of its own Java peer class instead of the base Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), lparams);
            // Binds the new Java object to this wrapper. TransferLocalRef means the local
            // reference from StartCreateInstance becomes the wrapper's responsibility and is
            // released once a lasting reference is held.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes the two-step construction after the handle is bound, so a Java constructor
            // that calls back into managed overrides finds this instance already attached.
            _members.InstanceMethods.FinishCreateInstance (__id, this, lparams);
        }

        /// <summary>
        /// Layout-inflation form of the constructor; it follows the same steps as the
        /// single-argument one, with attrs as a second argument.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SingleDateAndTimePicker (Context context, IAttributeSet attrs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;
            // Two argument slots, in the Java signature's order: context, then attrs. Either one
            // may be null and is then sent as a null reference.
            JniArgumentValue* lparams = stackalloc JniArgumentValue[2];
            lparams[0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            lparams[1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), lparams);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, lparams);
        }

        /// <summary>
        /// Three-argument form for a style attribute. defStyleAttr is passed as a plain int with no
        /// check on its value.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SingleDateAndTimePicker (Context context, IAttributeSet attrs, int defStyleAttr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* lparams = stackalloc JniArgumentValue[3];
            lparams[0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            lparams[1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            // The int goes straight into the JNI argument slot; unlike the reference arguments, it
            // has no null case.
            lparams[2] = new JniArgumentValue (defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), lparams);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, lparams);
        }


        /// <summary>
        /// Cached delegate for Java-to-managed calls of getDate. It is created on first request and
        /// reused after that; creation is not locked.
        /// </summary>
        static Delegate cb_getDate;
        /// <summary>
        /// Named by the Register attribute on the Date getter. The runtime calls this method when a
        /// managed subclass overrides Date, so that Java calls of getDate reach the override.
        /// </summary>
        static Delegate GetGetDateHandler ()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDate);
            return cb_getDate;
        }

        /// <summary>
        /// Java entry point for getDate. It looks up the managed peer without taking ownership of
        /// native__this, reads Date (which may be overridden), and hands the result back to Java.
        /// </summary>
        static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed Date wrapper into a new local reference that the Java caller
            // then owns.
            return JNIEnv.ToLocalJniHandle (__this.Date);
        }

        /// <summary>
        /// Calls the Java getDate virtually, so a Java subclass implementation of getDate is
        /// honoured.
        /// </summary>
        public virtual unsafe Java.Util.Date Date {
            [Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
                // The wrapper takes over the returned local reference; a null result from Java
                // gives null here.
                return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Cached callback delegate for isAmPm. It is filled lazily by GetIsAmPmHandler, like the
        /// other cb_ fields.
        /// </summary>
        static Delegate cb_isAmPm;
        static Delegate GetIsAmPmHandler ()
        {
            if (cb_isAmPm == null)
                cb_isAmPm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAmPm);
            return cb_isAmPm;
        }

        /// <summary>
        /// Java entry point for isAmPm. It returns the managed property value, so an override of
        /// the getter decides what Java sees.
        /// </summary>
        static bool n_IsAmPm (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAmPm;
        }

        static Delegate cb_setIsAmPm_Z;
        static Delegate GetSetIsAmPm_ZHandler ()
        {
            if (cb_setIsAmPm_Z == null)
                cb_setIsAmPm_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsAmPm_Z);
            return cb_setIsAmPm_Z;
        }

        /// <summary>
        /// Java entry point for setIsAmPm. It forwards the flag to the managed setter, which for a
        /// non-overriding type calls straight back into the Java method.
        /// </summary>
        static void n_SetIsAmPm_Z (IntPtr jnienv, IntPtr native__this, bool isAmPm)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsAmPm = isAmPm;
        }

        /// <summary>
        /// The getter and the setter are bound to two separate Java methods, isAmPm and setIsAmPm,
        /// each with its own connector, so overriding one does not reroute the other.
        /// </summary>
        public virtual unsafe bool IsAmPm {
            [Register ("isAmPm", "()Z", "GetIsAmPmHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAmPm.()Z", this, null); }
            // The boolean travels as a JNI jboolean in a one-slot stack array; no state is kept on
            // the managed side.
            [Register ("setIsAmPm", "(Z)V", "GetSetIsAmPm_ZHandler")]
            set { JniArgumentValue* __a = stackalloc JniArgumentValue [1]; __a [0] = new JniArgumentValue (value); _members.InstanceMethods.InvokeVirtualVoidMethod ("setIsAmPm.(Z)V", this, __a); }
        }


        /// <summary>
        /// Cached delegate for getMaxDate callbacks from Java.
        /// </summary>
        static Delegate cb_getMaxDate;
        static Delegate GetGetMaxDateHandler ()
        {
            if (cb_getMaxDate == null)
                cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
            return cb_getMaxDate;
        }

        /// <summary>
        /// Java entry point for getMaxDate. It returns the managed MaxDate value as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MaxDate);
        }

        static Delegate cb_setMaxDate_Ljava_util_Date_;
        static Delegate GetSetMaxDate_Ljava_util_Date_Handler ()
        {
            if (cb_setMaxDate_Ljava_util_Date_ == null)
                cb_setMaxDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxDate_Ljava_util_Date_);
            return cb_setMaxDate_Ljava_util_Date_;
        }

        /// <summary>
        /// Java entry point for setMaxDate. The incoming Date is wrapped with DoNotTransfer because
        /// its reference still belongs to the Java caller.
        /// </summary>
        static void n_SetMaxDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_maxDate)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var maxDate = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_maxDate, JniHandleOwnership.DoNotTransfer);
            __this.MaxDate = maxDate;
        }

        /// <summary>
        /// Neither accessor checks MaxDate against MinDate on the managed side; any ordering rule
        /// is left to the Java methods.
        /// </summary>
        public virtual unsafe Java.Util.Date MaxDate {
            [Register ("getMaxDate", "()Ljava/util/Date;", "GetGetMaxDateHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMaxDate.()Ljava/util/Date;", this, null);
                return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // A null value is sent as a null JNI reference; what the Java setter does with it is
            // not decided here.
            [Register ("setMaxDate", "(Ljava/util/Date;)V", "GetSetMaxDate_Ljava_util_Date_Handler")]
            set { JniArgumentValue* __a = stackalloc JniArgumentValue [1]; __a [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle); _members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxDate.(Ljava/util/Date;)V", this, __a); }
        }


        /// <summary>
        /// Cached delegate for getMinDate callbacks, the counterpart of cb_getMaxDate.
        /// </summary>
        static Delegate cb_getMinDate;
        static Delegate GetGetMinDateHandler ()
        {
            if (cb_getMinDate == null)
                cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
            return cb_getMinDate;
        }

        static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MinDate);
        }

        static Delegate cb_setMinDate_Ljava_util_Date_;
        static Delegate GetSetMinDate_Ljava_util_Date_Handler ()
        {
            if (cb_setMinDate_Ljava_util_Date_ == null)
                cb_setMinDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinDate_Ljava_util_Date_);
            return cb_setMinDate_Ljava_util_Date_;
        }

        /// <summary>
        /// Java entry point for setMinDate. It wraps the borrowed Java Date and assigns it through
        /// the managed setter, so an override sees the value first.
        /// </summary>
        static void n_SetMinDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minDate)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var minDate = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_minDate, JniHandleOwnership.DoNotTransfer);
            __this.MinDate = minDate;
        }

        /// <summary>
        /// Mirrors MaxDate: the getter takes over the returned local reference, and the setter
        /// passes null as a null reference.
        /// </summary>
        public virtual unsafe Java.Util.Date MinDate {
            [Register ("getMinDate", "()Ljava/util/Date;", "GetGetMinDateHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMinDate.()Ljava/util/Date;", this, null);
                return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMinDate", "(Ljava/util/Date;)V", "GetSetMinDate_Ljava_util_Date_Handler")]
            set { JniArgumentValue* __a = stackalloc JniArgumentValue [1]; __a [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle); _members.InstanceMethods.InvokeVirtualVoidMethod ("setMinDate.(Ljava/util/Date;)V", this, __a); }
        }


        /// <summary>
        /// Mirrors the Java field DELAY_BEFORE_CHECK_PAST. As a C# const, the value 200 is built
        /// into calling code at compile time, so it has to be kept equal to the Java field by hand.
        /// </summary>
        [Register ("DELAY_BEFORE_CHECK_PAST")]
        public const int DelayBeforeCheckPast = 200;


        /// <summary>
        /// Default value for the curved option, copied as a constant; like the other constants it
        /// is not read from Java at run time.
        /// </summary>
        [Register ("IS_CURVED_DEFAULT")]
        public const bool IsCurvedDefault = false;


        /// <summary>
        /// Default value for the cyclic option; SetCyclic changes it for an instance.
        /// </summary>
        [Register ("IS_CYCLIC_DEFAULT")]
        public const bool IsCyclicDefault = true;


        /// <summary>
        /// Default value for the future-only rule; SetMustBeOnFuture changes it, and MustBeOnFuture
        /// reports it.
        /// </summary>
        [Register ("MUST_BE_ON_FUTUR_DEFAULT")]
        public const bool MustBeOnFuturDefault = false;


        /// <summary>
        /// Cached delegate for Java calls of addOnDateChangedListener, used when a managed subclass
        /// overrides AddOnDateChangedListener.
        /// </summary>
        static Delegate cb_addOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_;
        static Delegate GetAddOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_Handler ()
        {
            if (cb_addOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ == null)
                cb_addOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_);
            return cb_addOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_;
        }

        /// <summary>
        /// Java entry point for addOnDateChangedListener. A listener that exists only in Java comes
        /// back through IOnDateChangedListenerInvoker, named in the interface's Register attribute.
        /// </summary>
        static void n_AddOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = global::Java.Lang.Object.GetObject<IOnDateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddOnDateChangedListener (listener);
        }

        /// <summary>
        /// Also called by the DateChanged event's add accessor with its shared implementor, so
        /// overriding this method affects event subscriptions too.
        /// </summary>
        [Register ("addOnDateChangedListener", "(Lcom/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener;)V", "GetAddOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_Handler")]
        public virtual unsafe void AddOnDateChangedListener (global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener listener)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            // The cast to Java.Lang.Object means a listener must derive from it; an
            // IOnDateChangedListener implemented any other way causes an InvalidCastException
            // here. Null is sent as a null reference.
            __a [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("addOnDateChangedListener.(Lcom/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener;)V", this, __a);
        }


        /// <summary>
        /// Cached delegate for Java calls of checkPickersMinMax.
        /// </summary>
        static Delegate cb_checkPickersMinMax;
        static Delegate GetCheckPickersMinMaxHandler ()
        {
            if (cb_checkPickersMinMax == null)
                cb_checkPickersMinMax = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckPickersMinMax);
            return cb_checkPickersMinMax;
        }

        /// <summary>
        /// Java entry point for checkPickersMinMax. It lets a managed override run when Java code
        /// triggers the check.
        /// </summary>
        static void n_CheckPickersMinMax (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckPickersMinMax ();
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it tells the Java object to run its own min/max
        /// check against the dates set through MinDate and MaxDate.
        /// </summary>
        [Register ("checkPickersMinMax", "()V", "GetCheckPickersMinMaxHandler")]
        public virtual unsafe void CheckPickersMinMax ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("checkPickersMinMax.()V", this, null);
        }


        /// <summary>
        /// Cached delegate for mustBeOnFuture callbacks.
        /// </summary>
        static Delegate cb_mustBeOnFuture;
        static Delegate GetMustBeOnFutureHandler ()
        {
            if (cb_mustBeOnFuture == null)
                cb_mustBeOnFuture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MustBeOnFuture);
            return cb_mustBeOnFuture;
        }

        static bool n_MustBeOnFuture (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MustBeOnFuture ();
        }

        /// <summary>
        /// Exposed as a method, not a property, so it pairs with SetMustBeOnFuture by name only;
        /// there is no C# property combining the two.
        /// </summary>
        [Register ("mustBeOnFuture", "()Z", "GetMustBeOnFutureHandler")]
        public virtual unsafe bool MustBeOnFuture ()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mustBeOnFuture.()Z", this, null);
        }


        /// <summary>
        /// Cached delegate for Java calls of removeOnDateChangedListener.
        /// </summary>
        static Delegate cb_removeOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_;
        static Delegate GetRemoveOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_Handler ()
        {
            if (cb_removeOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ == null)
                cb_removeOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_);
            return cb_removeOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_;
        }

        /// <summary>
        /// Java entry point for removeOnDateChangedListener. It wraps the borrowed listener
        /// reference and forwards it to the managed method.
        /// </summary>
        static void n_RemoveOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = global::Java.Lang.Object.GetObject<IOnDateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveOnDateChangedListener (listener);
        }

        /// <summary>
        /// Called by the DateChanged event's remove accessor once no handlers are left. As with
        /// Add, the listener must derive from Java.Lang.Object.
        /// </summary>
        [Register ("removeOnDateChangedListener", "(Lcom/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener;)V", "GetRemoveOnDateChangedListener_Lcom_github_galvolia_singledateandtimepicker_SingleDateAndTimePicker_OnDateChangedListener_Handler")]
        public virtual unsafe void RemoveOnDateChangedListener (global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener listener)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("removeOnDateChangedListener.(Lcom/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener;)V", this, __a);
        }


        /// <summary>
        /// Cached delegate for selectDate callbacks taking a Calendar.
        /// </summary>
        static Delegate cb_selectDate_Ljava_util_Calendar_;
        static Delegate GetSelectDate_Ljava_util_Calendar_Handler ()
        {
            if (cb_selectDate_Ljava_util_Calendar_ == null)
                cb_selectDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectDate_Ljava_util_Calendar_);
            return cb_selectDate_Ljava_util_Calendar_;
        }

        /// <summary>
        /// Java entry point for selectDate. The Calendar is wrapped with DoNotTransfer, so its
        /// reference stays with the Java caller.
        /// </summary>
        static void n_SelectDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calendar)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var calendar = global::Java.Lang.Object.GetObject<Java.Util.Calendar> (native_calendar, JniHandleOwnership.DoNotTransfer);
            __this.SelectDate (calendar);
        }

        /// <summary>
        /// Takes a java.util.Calendar, not a Date or a .NET DateTime; callers must build a Java
        /// Calendar first. Null is sent as a null reference.
        /// </summary>
        [Register ("selectDate", "(Ljava/util/Calendar;)V", "GetSelectDate_Ljava_util_Calendar_Handler")]
        public virtual unsafe void SelectDate (Java.Util.Calendar calendar)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("selectDate.(Ljava/util/Calendar;)V", this, __a);
        }


        /// <summary>
        /// The handler pattern from here down is the same for each setter: a lazily cached
        /// delegate, an n_ entry that forwards to the managed virtual method, and a method that
        /// calls the Java method.
        /// </summary>
        static Delegate cb_setCurved_Z;
        static Delegate GetSetCurved_ZHandler ()
        {
            if (cb_setCurved_Z == null)
                cb_setCurved_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCurved_Z);
            return cb_setCurved_Z;
        }

        static void n_SetCurved_Z (IntPtr jnienv, IntPtr native__this, bool curved)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCurved (curved);
        }

        /// <summary>
        /// Passes the flag to Java setCurved; the default in IsCurvedDefault is only a copied
        /// constant, and this method does not read it.
        /// </summary>
        [Register ("setCurved", "(Z)V", "GetSetCurved_ZHandler")]
        public virtual unsafe void SetCurved (bool curved)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (curved);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCurved.(Z)V", this, __a);
        }


        static Delegate cb_setCyclic_Z;
        static Delegate GetSetCyclic_ZHandler ()
        {
            if (cb_setCyclic_Z == null)
                cb_setCyclic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCyclic_Z);
            return cb_setCyclic_Z;
        }

        static void n_SetCyclic_Z (IntPtr jnienv, IntPtr native__this, bool cyclic)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCyclic (cyclic);
        }

        /// <summary>
        /// Passes the flag to Java setCyclic; IsCyclicDefault records the default value.
        /// </summary>
        [Register ("setCyclic", "(Z)V", "GetSetCyclic_ZHandler")]
        public virtual unsafe void SetCyclic (bool cyclic)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (cyclic);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCyclic.(Z)V", this, __a);
        }


        static Delegate cb_setDayFormatter_Ljava_text_SimpleDateFormat_;
        static Delegate GetSetDayFormatter_Ljava_text_SimpleDateFormat_Handler ()
        {
            if (cb_setDayFormatter_Ljava_text_SimpleDateFormat_ == null)
                cb_setDayFormatter_Ljava_text_SimpleDateFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDayFormatter_Ljava_text_SimpleDateFormat_);
            return cb_setDayFormatter_Ljava_text_SimpleDateFormat_;
        }

        /// <summary>
        /// Java entry point for setDayFormatter. The SimpleDateFormat reference is borrowed from
        /// the Java caller.
        /// </summary>
        static void n_SetDayFormatter_Ljava_text_SimpleDateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_simpleDateFormat)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var simpleDateFormat = global::Java.Lang.Object.GetObject<Java.Text.SimpleDateFormat> (native_simpleDateFormat, JniHandleOwnership.DoNotTransfer);
            __this.SetDayFormatter (simpleDateFormat);
        }

        /// <summary>
        /// Takes a Java java.text.SimpleDateFormat rather than a .NET format string; null is sent
        /// as a null reference.
        /// </summary>
        [Register ("setDayFormatter", "(Ljava/text/SimpleDateFormat;)V", "GetSetDayFormatter_Ljava_text_SimpleDateFormat_Handler")]
        public virtual unsafe void SetDayFormatter (Java.Text.SimpleDateFormat simpleDateFormat)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (simpleDateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) simpleDateFormat).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDayFormatter.(Ljava/text/SimpleDateFormat;)V", this, __a);
        }


        static Delegate cb_setDefaultDate_Ljava_util_Date_;
        static Delegate GetSetDefaultDate_Ljava_util_Date_Handler ()
        {
            if (cb_setDefaultDate_Ljava_util_Date_ == null)
                cb_setDefaultDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultDate_Ljava_util_Date_);
            return cb_setDefaultDate_Ljava_util_Date_;
        }

        static void n_SetDefaultDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var date = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
            __this.SetDefaultDate (date);
        }

        /// <summary>
        /// Sends the Date reference to Java setDefaultDate; unlike SelectDate, it takes a Date
        /// rather than a Calendar.
        /// </summary>
        [Register ("setDefaultDate", "(Ljava/util/Date;)V", "GetSetDefaultDate_Ljava_util_Date_Handler")]
        public virtual unsafe void SetDefaultDate (Java.Util.Date date)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultDate.(Ljava/util/Date;)V", this, __a);
        }


        static Delegate cb_setDisplayDays_Z;
        static Delegate GetSetDisplayDays_ZHandler ()
        {
            if (cb_setDisplayDays_Z == null)
                cb_setDisplayDays_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayDays_Z);
            return cb_setDisplayDays_Z;
        }

        static void n_SetDisplayDays_Z (IntPtr jnienv, IntPtr native__this, bool displayDays)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayDays (displayDays);
        }

        /// <summary>
        /// Each SetDisplay method toggles one Java option independently; nothing on the managed
        /// side keeps them consistent with each other.
        /// </summary>
        [Register ("setDisplayDays", "(Z)V", "GetSetDisplayDays_ZHandler")]
        public virtual unsafe void SetDisplayDays (bool displayDays)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayDays);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayDays.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayDaysOfMonth_Z;
        static Delegate GetSetDisplayDaysOfMonth_ZHandler ()
        {
            if (cb_setDisplayDaysOfMonth_Z == null)
                cb_setDisplayDaysOfMonth_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayDaysOfMonth_Z);
            return cb_setDisplayDaysOfMonth_Z;
        }

        static void n_SetDisplayDaysOfMonth_Z (IntPtr jnienv, IntPtr native__this, bool displayDaysOfMonth)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayDaysOfMonth (displayDaysOfMonth);
        }

        /// <summary>
        /// Forwards to Java setDisplayDaysOfMonth; it is separate from SetDisplayDays and is not
        /// combined with it here.
        /// </summary>
        [Register ("setDisplayDaysOfMonth", "(Z)V", "GetSetDisplayDaysOfMonth_ZHandler")]
        public virtual unsafe void SetDisplayDaysOfMonth (bool displayDaysOfMonth)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayDaysOfMonth);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayDaysOfMonth.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayHours_Z;
        static Delegate GetSetDisplayHours_ZHandler ()
        {
            if (cb_setDisplayHours_Z == null)
                cb_setDisplayHours_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayHours_Z);
            return cb_setDisplayHours_Z;
        }

        static void n_SetDisplayHours_Z (IntPtr jnienv, IntPtr native__this, bool displayHours)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayHours (displayHours);
        }

        /// <summary>
        /// Forwards the hours flag; the hour format itself is controlled separately through IsAmPm.
        /// </summary>
        [Register ("setDisplayHours", "(Z)V", "GetSetDisplayHours_ZHandler")]
        public virtual unsafe void SetDisplayHours (bool displayHours)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayHours);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayHours.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayMinutes_Z;
        static Delegate GetSetDisplayMinutes_ZHandler ()
        {
            if (cb_setDisplayMinutes_Z == null)
                cb_setDisplayMinutes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayMinutes_Z);
            return cb_setDisplayMinutes_Z;
        }

        static void n_SetDisplayMinutes_Z (IntPtr jnienv, IntPtr native__this, bool displayMinutes)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayMinutes (displayMinutes);
        }

        /// <summary>
        /// Forwards the minutes flag; the minute step is set separately through SetStepMinutes.
        /// </summary>
        [Register ("setDisplayMinutes", "(Z)V", "GetSetDisplayMinutes_ZHandler")]
        public virtual unsafe void SetDisplayMinutes (bool displayMinutes)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayMinutes);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayMinutes.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayMonthNumbers_Z;
        static Delegate GetSetDisplayMonthNumbers_ZHandler ()
        {
            if (cb_setDisplayMonthNumbers_Z == null)
                cb_setDisplayMonthNumbers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayMonthNumbers_Z);
            return cb_setDisplayMonthNumbers_Z;
        }

        static void n_SetDisplayMonthNumbers_Z (IntPtr jnienv, IntPtr native__this, bool displayMonthNumbers)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayMonthNumbers (displayMonthNumbers);
        }

        /// <summary>
        /// Forwards the flag to Java setDisplayMonthNumbers, an option separate from
        /// SetDisplayMonths.
        /// </summary>
        [Register ("setDisplayMonthNumbers", "(Z)V", "GetSetDisplayMonthNumbers_ZHandler")]
        public virtual unsafe void SetDisplayMonthNumbers (bool displayMonthNumbers)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayMonthNumbers);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayMonthNumbers.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayMonths_Z;
        static Delegate GetSetDisplayMonths_ZHandler ()
        {
            if (cb_setDisplayMonths_Z == null)
                cb_setDisplayMonths_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayMonths_Z);
            return cb_setDisplayMonths_Z;
        }

        static void n_SetDisplayMonths_Z (IntPtr jnienv, IntPtr native__this, bool displayMonths)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayMonths (displayMonths);
        }

        /// <summary>
        /// Forwards the months flag to Java setDisplayMonths.
        /// </summary>
        [Register ("setDisplayMonths", "(Z)V", "GetSetDisplayMonths_ZHandler")]
        public virtual unsafe void SetDisplayMonths (bool displayMonths)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayMonths);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayMonths.(Z)V", this, __a);
        }


        static Delegate cb_setDisplayYears_Z;
        static Delegate GetSetDisplayYears_ZHandler ()
        {
            if (cb_setDisplayYears_Z == null)
                cb_setDisplayYears_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayYears_Z);
            return cb_setDisplayYears_Z;
        }

        static void n_SetDisplayYears_Z (IntPtr jnienv, IntPtr native__this, bool displayYears)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayYears (displayYears);
        }

        /// <summary>
        /// Forwards the years flag to Java setDisplayYears.
        /// </summary>
        [Register ("setDisplayYears", "(Z)V", "GetSetDisplayYears_ZHandler")]
        public virtual unsafe void SetDisplayYears (bool displayYears)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (displayYears);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayYears.(Z)V", this, __a);
        }


        static Delegate cb_setHoursStep_I;
        static Delegate GetSetHoursStep_IHandler ()
        {
            if (cb_setHoursStep_I == null)
                cb_setHoursStep_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHoursStep_I);
            return cb_setHoursStep_I;
        }

        static void n_SetHoursStep_I (IntPtr jnienv, IntPtr native__this, int hoursStep)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetHoursStep (hoursStep);
        }

        /// <summary>
        /// The step is passed as a raw int with no range check; zero or negative values reach Java
        /// unchanged.
        /// </summary>
        [Register ("setHoursStep", "(I)V", "GetSetHoursStep_IHandler")]
        public virtual unsafe void SetHoursStep (int hoursStep)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (hoursStep);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setHoursStep.(I)V", this, __a);
        }


        static Delegate cb_setMustBeOnFuture_Z;
        static Delegate GetSetMustBeOnFuture_ZHandler ()
        {
            if (cb_setMustBeOnFuture_Z == null)
                cb_setMustBeOnFuture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMustBeOnFuture_Z);
            return cb_setMustBeOnFuture_Z;
        }

        static void n_SetMustBeOnFuture_Z (IntPtr jnienv, IntPtr native__this, bool mustBeOnFuture)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMustBeOnFuture (mustBeOnFuture);
        }

        /// <summary>
        /// Sets the Java future-only flag that MustBeOnFuture reads back.
        /// </summary>
        [Register ("setMustBeOnFuture", "(Z)V", "GetSetMustBeOnFuture_ZHandler")]
        public virtual unsafe void SetMustBeOnFuture (bool mustBeOnFuture)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (mustBeOnFuture);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setMustBeOnFuture.(Z)V", this, __a);
        }


        static Delegate cb_setSelectedTextColor_I;
        static Delegate GetSetSelectedTextColor_IHandler ()
        {
            if (cb_setSelectedTextColor_I == null)
                cb_setSelectedTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedTextColor_I);
            return cb_setSelectedTextColor_I;
        }

        static void n_SetSelectedTextColor_I (IntPtr jnienv, IntPtr native__this, int selectedTextColor)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectedTextColor (selectedTextColor);
        }

        /// <summary>
        /// The colour is a packed int as Android uses for colours; it is passed through unchanged.
        /// </summary>
        [Register ("setSelectedTextColor", "(I)V", "GetSetSelectedTextColor_IHandler")]
        public virtual unsafe void SetSelectedTextColor (int selectedTextColor)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (selectedTextColor);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectedTextColor.(I)V", this, __a);
        }


        static Delegate cb_setSelectorColor_I;
        static Delegate GetSetSelectorColor_IHandler ()
        {
            if (cb_setSelectorColor_I == null)
                cb_setSelectorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectorColor_I);
            return cb_setSelectorColor_I;
        }

        static void n_SetSelectorColor_I (IntPtr jnienv, IntPtr native__this, int selectorColor)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectorColor (selectorColor);
        }

        /// <summary>
        /// Same int colour form as SetSelectedTextColor, applied by Java's setSelectorColor.
        /// </summary>
        [Register ("setSelectorColor", "(I)V", "GetSetSelectorColor_IHandler")]
        public virtual unsafe void SetSelectorColor (int selectorColor)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (selectorColor);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorColor.(I)V", this, __a);
        }


        static Delegate cb_setSelectorHeight_I;
        static Delegate GetSetSelectorHeight_IHandler ()
        {
            if (cb_setSelectorHeight_I == null)
                cb_setSelectorHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectorHeight_I);
            return cb_setSelectorHeight_I;
        }

        static void n_SetSelectorHeight_I (IntPtr jnienv, IntPtr native__this, int selectorHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectorHeight (selectorHeight);
        }

        /// <summary>
        /// The height is a raw int with no unit conversion here; Java decides how to interpret it.
        /// </summary>
        [Register ("setSelectorHeight", "(I)V", "GetSetSelectorHeight_IHandler")]
        public virtual unsafe void SetSelectorHeight (int selectorHeight)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (selectorHeight);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorHeight.(I)V", this, __a);
        }


        static Delegate cb_setStepMinutes_I;
        static Delegate GetSetStepMinutes_IHandler ()
        {
            if (cb_setStepMinutes_I == null)
                cb_setStepMinutes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStepMinutes_I);
            return cb_setStepMinutes_I;
        }

        /// <summary>
        /// Note the parameter order in the names: the managed parameter is minutesStep, while the
        /// Java method is setStepMinutes.
        /// </summary>
        static void n_SetStepMinutes_I (IntPtr jnienv, IntPtr native__this, int minutesStep)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStepMinutes (minutesStep);
        }

        /// <summary>
        /// The step is passed as a raw int with no range check, like SetHoursStep.
        /// </summary>
        [Register ("setStepMinutes", "(I)V", "GetSetStepMinutes_IHandler")]
        public virtual unsafe void SetStepMinutes (int minutesStep)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (minutesStep);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setStepMinutes.(I)V", this, __a);
        }


        static Delegate cb_setTextColor_I;
        static Delegate GetSetTextColor_IHandler ()
        {
            if (cb_setTextColor_I == null)
                cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
            return cb_setTextColor_I;
        }

        static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTextColor (textColor);
        }

        /// <summary>
        /// The colour is a packed int passed through unchanged to Java setTextColor.
        /// </summary>
        [Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
        public virtual unsafe void SetTextColor (int textColor)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (textColor);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextColor.(I)V", this, __a);
        }


        static Delegate cb_setTextSize_I;
        static Delegate GetSetTextSize_IHandler ()
        {
            if (cb_setTextSize_I == null)
                cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSize_I);
            return cb_setTextSize_I;
        }

        static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int textSize)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTextSize (textSize);
        }

        /// <summary>
        /// The size is an int passed as-is; any unit conversion happens in Java.
        /// </summary>
        [Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
        public virtual unsafe void SetTextSize (int textSize)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (textSize);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextSize.(I)V", this, __a);
        }


        static Delegate cb_setTodayText_Ljava_lang_String_;
        static Delegate GetSetTodayText_Ljava_lang_String_Handler ()
        {
            if (cb_setTodayText_Ljava_lang_String_ == null)
                cb_setTodayText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTodayText_Ljava_lang_String_);
            return cb_setTodayText_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for setTodayText. GetString copies the Java string into a managed
        /// string without releasing the caller's reference.
        /// </summary>
        static void n_SetTodayText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_todayText)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string todayText = JNIEnv.GetString (native_todayText, JniHandleOwnership.DoNotTransfer);
            __this.SetTodayText (todayText);
        }

        /// <summary>
        /// Unlike the other setters, a string needs its own Java object for the duration of the
        /// call.
        /// </summary>
        [Register ("setTodayText", "(Ljava/lang/String;)V", "GetSetTodayText_Ljava_lang_String_Handler")]
        public virtual unsafe void SetTodayText (string todayText)
        {
            // Creates a local Java string reference that this method owns and must release.
            IntPtr native_todayText = JNIEnv.NewString (todayText);
            try {
                JniArgumentValue* __a = stackalloc JniArgumentValue [1];
                __a [0] = new JniArgumentValue (native_todayText);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setTodayText.(Ljava/lang/String;)V", this, __a);
            } finally {
                JNIEnv.DeleteLocalRef (native_todayText);
            }
        }


        static Delegate cb_setVisibleItemCount_I;
        static Delegate GetSetVisibleItemCount_IHandler ()
        {
            if (cb_setVisibleItemCount_I == null)
                cb_setVisibleItemCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVisibleItemCount_I);
            return cb_setVisibleItemCount_I;
        }

        /// <summary>
        /// Java entry point for setVisibleItemCount; it forwards the count unchanged.
        /// </summary>
        static void n_SetVisibleItemCount_I (IntPtr jnienv, IntPtr native__this, int visibleItemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<SingleDateAndTimePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetVisibleItemCount (visibleItemCount);
        }

        /// <summary>
        /// The count is a raw int with no range check on the managed side.
        /// </summary>
        [Register ("setVisibleItemCount", "(I)V", "GetSetVisibleItemCount_IHandler")]
        public virtual unsafe void SetVisibleItemCount (int visibleItemCount)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue [1];
            __a [0] = new JniArgumentValue (visibleItemCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibleItemCount.(I)V", this, __a);
        }

        /// <summary>
        /// Carries the two values of one onDateChanged call to DateChanged handlers. It holds the
        /// same references it was given and copies nothing.
        /// </summary>
        public class DateChangedEventArgs : EventArgs {
            private String displayed;
            private Java.Util.Date date;

            public DateChangedEventArgs (String displayed, Java.Util.Date date)
            {
                this.displayed = displayed;
                this.date = date;
            }

            /// <summary>
            /// The display text as Java reported it; it may differ from a formatting of Date.
            /// </summary>
            public String Displayed {
                get { return displayed; }
            }

            public Java.Util.Date Date {
                get { return date; }
            }
        }

        /// <summary>
        /// Weak link to the one implementor that serves every DateChanged subscriber. Being weak,
        /// this field alone does not keep the implementor alive; if it has been collected, a later
        /// add creates a new one.
        /// </summary>
        WeakReference weak_implementor_AddOnDateChangedListener;

        /// <summary>
        /// The add accessor reuses the live implementor or creates and registers a new one, then
        /// appends the handler. The remove accessor detaches the handler and, once __IsEmpty
        /// reports no handlers left, unregisters the implementor through
        /// RemoveOnDateChangedListener.
        /// </summary>
        public event EventHandler<DateChangedEventArgs> DateChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnDateChangedListener, IOnDateChangedListenerImplementor>(
                        ref weak_implementor_AddOnDateChangedListener,
                        __CreateIOnDateChangedListenerImplementor,
                        AddOnDateChangedListener, __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnDateChangedListener,
                        IOnDateChangedListenerImplementor>(
                        ref weak_implementor_AddOnDateChangedListener, IOnDateChangedListenerImplementor.__IsEmpty,
                        __v => RemoveOnDateChangedListener (__v), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this picker as the sender, so event handlers receive the picker as their first
        /// argument.
        /// </summary>
        IOnDateChangedListenerImplementor __CreateIOnDateChangedListenerImplementor ()
        {
            return new IOnDateChangedListenerImplementor (this);
        }

        /// <summary>
        /// Java class name under which this managed implementor is exposed, so Java code can hold
        /// it as a listener and call it.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker_OnDateChangedListenerImplementor")]
        internal sealed class IOnDateChangedListenerImplementor : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener {
            /// <summary>
            /// The picker to report as the event sender; it is fixed when the implementor is
            /// constructed.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate that combines every DateChanged subscriber; the event accessors
            /// add and remove handlers on it.
            /// </summary>
            public EventHandler<DateChangedEventArgs> Handler;

            /// <summary>
            /// Creates the Java peer with its no-argument constructor and takes over the local
            /// reference before the body runs.
            /// </summary>
            public IOnDateChangedListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker_OnDateChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public
            void OnDateChanged (string displayed, global::Java.Util.Date date)
            {
                // Reads Handler into a local first, so a handler removed on another thread between
                // the check and the call cannot cause a null call.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new DateChangedEventArgs (displayed, date));
            }
            /// <summary>
            /// Used by the event's remove accessor to decide when the implementor can be
            /// unregistered from the picker.
            /// </summary>
            internal static bool __IsEmpty (IOnDateChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Besides IJavaObject, an implementation has to derive from Java.Lang.Object to be
        /// accepted by Add/RemoveOnDateChangedListener. The third Register value names the invoker
        /// used for Java-only listeners.
        /// </summary>
        [global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener", "", "Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker/IOnDateChangedListenerInvoker")]
        public interface IOnDateChangedListener : global::Android.Runtime.IJavaObject, IDisposable {
            /// <summary>
            /// The connector names the handler method on IOnDateChangedListenerInvoker. The runtime
            /// resolves it by name to register Java-to-managed calls for managed implementations.
            /// </summary>
            [global::Android.Runtime.Register ("onDateChanged", "(Ljava/lang/String;Ljava/util/Date;)V", "GetOnDateChanged_Ljava_lang_String_Ljava_util_Date_Handler:Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker/IOnDateChangedListenerInvoker, SingleDateAndTimePicker")]
            void OnDateChanged (string displayed, global::Java.Util.Date date);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface, so managed code can call its
        /// onDateChanged. DoNotGenerateAcw, because the Java interface already exists.
        /// </summary>
        [global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener", DoNotGenerateAcw=true)]
        internal class IOnDateChangedListenerInvoker : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener {

    /// <summary>
    /// Member table for the Java listener interface, separate from the picker's table of the same
    /// name.
    /// </summary>
    internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/github/galvolia/singledateandtimepicker/SingleDateAndTimePicker$OnDateChangedListener", typeof (IOnDateChangedListenerInvoker));

    /// <summary>
    /// Handle of the interface class, used only by Validate for the instance check.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// Global reference to the actual runtime class of the wrapped object. This invoker owns it and
    /// releases it in Dispose.
    /// </summary>
    new IntPtr class_ref;

    /// <summary>
    /// Reports the concrete class of the wrapped object rather than the interface class.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    protected override Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Gets or creates the managed wrapper for a Java listener handle; transfer states who owns the
    /// reference afterwards.
    /// </summary>
    public static global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
        return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener> (handle, transfer);
    }

    /// <summary>
    /// Runs as part of the base-constructor argument, so a handle whose object does not implement
    /// the interface is rejected before any wrapper state is set up.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // The exception message names both the object's actual Java class and the expected
        // interface.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.SingleDateAndTimePicker.OnDateChangedListener"));
        return handle;
    }

    /// <summary>
    /// Releases the class reference before base disposal. Zeroing it means a second Dispose call
    /// does not delete the same global reference twice.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }

    /// <summary>
    /// After Validate, looks up the object's class once per invoker for the method-ID lookup in
    /// OnDateChanged.
    /// </summary>
    public IOnDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promotes the class to a global reference so it stays valid after the current JNI frame;
        // the local reference is then deleted.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Cached delegate for Java calls of onDateChanged on managed implementors. The never-used
    /// warning is silenced around it because these members are reached only through the name in the
    /// interface's Register attribute.
    /// </summary>
    static Delegate cb_onDateChanged_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
    static Delegate GetOnDateChanged_Ljava_lang_String_Ljava_util_Date_Handler ()
    {
        if (cb_onDateChanged_Ljava_lang_String_Ljava_util_Date_ == null)
            cb_onDateChanged_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDateChanged_Ljava_lang_String_Ljava_util_Date_);
        return cb_onDateChanged_Ljava_lang_String_Ljava_util_Date_;
    }

    /// <summary>
    /// Java entry point when Java calls onDateChanged on a managed listener. It copies the string,
    /// wraps the borrowed Date, and calls the managed implementation, for example
    /// IOnDateChangedListenerImplementor or DateChangedListener.
    /// </summary>
    static void n_OnDateChanged_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayed, IntPtr native_date)
    {
        global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.SingleDateAndTimePicker.IOnDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string displayed = global::Android.Runtime.JNIEnv.GetString (native_displayed, JniHandleOwnership.DoNotTransfer);
        global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
        __this.OnDateChanged (displayed, date);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for onDateChanged, looked up on first call against this invoker's class_ref and
    /// reused afterwards.
    /// </summary>
    IntPtr id_onDateChanged_Ljava_lang_String_Ljava_util_Date_;
    /// <summary>
    /// Managed-to-Java direction: calls the wrapped Java listener's onDateChanged.
    /// </summary>
    public unsafe void OnDateChanged (string displayed, global::Java.Util.Date date)
    {
        if (id_onDateChanged_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
            id_onDateChanged_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Ljava/lang/String;Ljava/util/Date;)V");
        // Local string reference owned by this call; it is deleted after the Java call returns.
        IntPtr native_displayed = JNIEnv.NewString (displayed);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_displayed);
        // A null Date is sent as a null reference; a non-null Date must derive from
        // Java.Lang.Object for the cast to succeed.
        __args [1] = new JValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
        // A virtual JNI call, so the wrapped object's own implementation of onDateChanged runs.
        JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Ljava_lang_String_Ljava_util_Date_, __args);
        JNIEnv.DeleteLocalRef (native_displayed);
    }

	}

        /// <summary>
        /// Adapts a C# Action to the listener interface so it can be passed to
        /// AddOnDateChangedListener. Deriving from Java.Lang.Object gives it the Java handle that
        /// the Add method's cast requires.
        /// </summary>
        public sealed class DateChangedListener : global::Java.Lang.Object, IOnDateChangedListener {
        /// <summary>
        /// The Action may be null; notifications are then accepted and ignored.
        /// </summary>
        Action<string, Java.Util.Date> _actionOnDateChanged;

        public DateChangedListener (Action<string, Java.Util.Date> actionOnDateChanged)
        {
            this._actionOnDateChanged = actionOnDateChanged;
        }

        public void OnDateChanged (string displayed, Java.Util.Date date)
        {
            // Skips the call when no Action was given, so a null Action never throws here.
            if (_actionOnDateChanged != null)
                _actionOnDateChanged (displayed, date);
        }
    }
    }
}
