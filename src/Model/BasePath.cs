/*
 * Wraps the Java path class so managed code can query and reshape segmented paths, and so Java can
 * call managed overrides. Calls from managed code go through the _members cache: arguments become
 * JNI references, the Java method runs, and returned references are wrapped and then released.
 * Calls from Java go the other way: Java asks for a GetXHandler delegate, which is built once and
 * cached in a cb_ field. The matching n_X method then finds the managed peer, runs the virtual
 * member and turns its result back into a JNI reference. Because BasePath is abstract,
 * BasePathInvoker gives the runtime a concrete type to wrap plain Java instances in.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore.Model
{
    /// <summary>
    /// The Java class is generic with B bounded by BasePath&lt;B&gt;, which C# does not carry, so
    /// every member that returns B appears here as Java.Lang.Object and callers must cast the
    /// result to the concrete subclass.
    /// </summary>
    [global::Android.Runtime.Register("com/google/firebase/firestore/model/BasePath", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "B extends com.google.firebase.firestore.model.BasePath<B>" })]
    abstract public class BasePath : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        // Each cb_ field caches the delegate for one Java-callable member; it stays null until
        // Java first asks for that handler, and the delegate is then reused for every later
        // registration.
        static global::System.Delegate cb_getFirstSegment;
        static global::System.Delegate cb_isEmpty;
        static global::System.Delegate cb_getLastSegment;
        static global::System.Delegate cb_append_Lcom_google_firebase_firestore_model_BasePath_;
        static global::System.Delegate cb_append_Ljava_lang_String_;
        static global::System.Delegate cb_canonicalString;
        static global::System.Delegate cb_compareTo_Lcom_google_firebase_firestore_model_BasePath_;
        static global::System.Delegate cb_getSegment_I;
        static global::System.Delegate cb_isImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_;
        static global::System.Delegate cb_isPrefixOf_Lcom_google_firebase_firestore_model_BasePath_;
        static global::System.Delegate cb_keepFirst_I;
        static global::System.Delegate cb_length;
        static global::System.Delegate cb_popFirst;
        static global::System.Delegate cb_popFirst_I;
        static global::System.Delegate cb_popLast;

        // Caches the Java class and its method IDs; every invoke below looks up its method by a
        // "name.signature" key here, so the key must match the Java signature exactly or the
        // lookup fails at call time.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/BasePath", typeof (BasePath));

        // Hides the inherited class_ref so code in this assembly gets the BasePath Java class
        // handle rather than java.lang.Object's.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // The threshold class and type tell the runtime where BasePath's own Java methods sit, so
        // managed subclasses calling base members reach this class's Java code.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object; transfer says whether this wrapper takes over the given
        // reference or only borrows it.
        protected BasePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Java uses this handler when it registers the callback for getFirstSegment; the other
        // GetXHandler methods below build their delegates the same way.
        static Delegate GetGetFirstSegmentHandler ()
        {
            if (cb_getFirstSegment == null)
                cb_getFirstSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstSegment);
            return cb_getFirstSegment;
        }

        // DoNotTransfer is used because the reference to the Java object belongs to the JNI
        // caller; the wrapper must not delete it.
        static IntPtr n_GetFirstSegment (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString makes a new Java string as a local reference, which JNI hands back to the
            // Java caller as the return value.
            return JNIEnv.NewString (__this.FirstSegment);
        }

        public virtual unsafe string FirstSegment {
            [Register ("getFirstSegment", "()Ljava/lang/String;", "GetGetFirstSegmentHandler")]
            get {
                // TransferLocalRef lets GetString read the returned string and then release its
                // local reference, so repeated reads do not pile up references.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstSegment.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetIsEmptyHandler ()
        {
            if (cb_isEmpty == null)
                cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
            return cb_isEmpty;
        }

        static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A bool crosses JNI as is, so no conversion or reference cleanup is needed.
            return __this.IsEmpty;
        }

        public virtual unsafe bool IsEmpty {
            [Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEmpty.()Z", this, null);
            }
        }

        static Delegate GetGetLastSegmentHandler ()
        {
            if (cb_getLastSegment == null)
                cb_getLastSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSegment);
            return cb_getLastSegment;
        }

        static IntPtr n_GetLastSegment (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.LastSegment);
        }

        public virtual unsafe string LastSegment {
            [Register("getLastSegment", "()Ljava/lang/String;", "GetGetLastSegmentHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSegment.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAppend_Lcom_google_firebase_firestore_model_BasePath_Handler ()
        {
            if (cb_append_Lcom_google_firebase_firestore_model_BasePath_ == null)
                cb_append_Lcom_google_firebase_firestore_model_BasePath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Append_Lcom_google_firebase_firestore_model_BasePath_);
            return cb_append_Lcom_google_firebase_firestore_model_BasePath_;
        }

        static IntPtr n_Append_Lcom_google_firebase_firestore_model_BasePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is wrapped as Java.Lang.Object, not as BasePath, because the managed
            // Append override takes that type.
            global::Java.Lang.Object path = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_path, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the managed result, which
            // becomes this callback's return value.
            return JNIEnv.ToLocalJniHandle (__this.Append (path));
        }

        [Register("append", "(Lcom/google/firebase/firestore/model/BasePath;)Lcom/google/firebase/firestore/model/BasePath;", "GetAppend_Lcom_google_firebase_firestore_model_BasePath_Handler")]
        public virtual unsafe global::Java.Lang.Object Append (global::Java.Lang.Object path)
        {
            // A separate local reference is made for the call and deleted in finally, so it is
            // released even when the Java method throws.
            IntPtr native_path = JNIEnv.ToLocalJniHandle (path);
            try {
                // One stack slot holds the single argument and lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("append.(Lcom/google/firebase/firestore/model/BasePath;)Lcom/google/firebase/firestore/model/BasePath;", this, __args);
                // The wrapper takes over the returned local reference; the static type is
                // Java.Lang.Object, so callers must cast to the path subclass they expect.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive keeps path reachable until the Java call has returned, so its Java
                // peer cannot be released while native_path is still in use.
                global::System.GC.KeepAlive (path);
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        static Delegate GetAppend_Ljava_lang_String_Handler ()
        {
            if (cb_append_Ljava_lang_String_ == null)
                cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Append_Ljava_lang_String_);
            return cb_append_Ljava_lang_String_;
        }

        static IntPtr n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segment)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a managed string without taking over the caller's
            // reference.
            string? segment = JNIEnv.GetString (native_segment, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Append (segment));
        }

        [Register("append", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/BasePath;", "GetAppend_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object Append (string? segment)
        {
            // The managed string is copied into a new Java string with its own local reference,
            // so, unlike the object overload, no KeepAlive is needed; finally deletes that
            // reference.
            IntPtr native_segment = JNIEnv.NewString (segment);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_segment);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("append.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/BasePath;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_segment);
            }
        }

        static Delegate GetCanonicalStringHandler ()
        {
            if (cb_canonicalString == null)
                cb_canonicalString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanonicalString);
            return cb_canonicalString;
        }

        static IntPtr n_CanonicalString (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.CanonicalString ());
        }

        // Abstract here, so every concrete subclass supplies it; Java calls reach the override
        // through GetCanonicalStringHandler.
        [Register("canonicalString", "()Ljava/lang/String;", "GetCanonicalStringHandler")]
        public abstract string CanonicalString ();

        static Delegate GetCompareTo_Lcom_google_firebase_firestore_model_BasePath_Handler ()
        {
            if (cb_compareTo_Lcom_google_firebase_firestore_model_BasePath_ == null)
                cb_compareTo_Lcom_google_firebase_firestore_model_BasePath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_google_firebase_firestore_model_BasePath_);
            return cb_compareTo_Lcom_google_firebase_firestore_model_BasePath_;
        }

        static int n_CompareTo_Lcom_google_firebase_firestore_model_BasePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is returned to Java unchanged, so overrides must keep the
            // compareTo sign rule: negative when this sorts first, 0 when equal, positive when it
            // sorts after.
            return __this.CompareTo (o);
        }

        [Register("compareTo", "(Lcom/google/firebase/firestore/model/BasePath;)I", "GetCompareTo_Lcom_google_firebase_firestore_model_BasePath_Handler")]
        public virtual unsafe int CompareTo (global::Java.Lang.Object o)
        {
            IntPtr native_o = JNIEnv.ToLocalJniHandle (o);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_o);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Lcom/google/firebase/firestore/model/BasePath;)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (o);
                JNIEnv.DeleteLocalRef (native_o);
            }
        }

        // The empty handler name means Java never calls back into this method, and sealed stops
        // managed subclasses from changing it.
        [Register ("equals", "(Ljava/lang/Object;)Z", "")]
        public override sealed unsafe bool Equals (global::Java.Lang.Object? obj)
        {
            const string __id = "equals.(Ljava/lang/Object;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument becomes a zero JNI reference; otherwise the existing Handle is
                // borrowed, so there is no local reference to delete afterwards.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
                // A nonvirtual call runs the equals found on BasePath's Java class, bypassing any
                // override in a Java subclass of the actual object.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        static Delegate GetGetSegment_IHandler ()
        {
            if (cb_getSegment_I == null)
                cb_getSegment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetSegment_I);
            return cb_getSegment_I;
        }

        static IntPtr n_GetSegment_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetSegment (index));
        }

        [Register("getSegment", "(I)Ljava/lang/String;", "GetGetSegment_IHandler")]
        public virtual unsafe string GetSegment (int index)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The index is passed to Java as a plain jint; no bounds check is made on the managed
            // side.
            __args [0] = new JniArgumentValue (index);
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSegment.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetIsImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_Handler ()
        {
            if (cb_isImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_ == null)
                cb_isImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_);
            return cb_isImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_;
        }

        static bool n_IsImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_potentialChild)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object potentialChild = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_potentialChild, JniHandleOwnership.DoNotTransfer)!;
            // The potential child is handed to the managed override as a general Java object, so
            // an override that needs path members must cast it first.
            return __this.IsImmediateParentOf (potentialChild);
        }

        [Register ("isImmediateParentOf", "(Lcom/google/firebase/firestore/model/BasePath;)Z", "GetIsImmediateParentOf_Lcom_google_firebase_firestore_model_BasePath_Handler")]
        public virtual unsafe bool IsImmediateParentOf (global::Java.Lang.Object potentialChild)
        {
            IntPtr native_potentialChild = JNIEnv.ToLocalJniHandle (potentialChild);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_potentialChild);
                // The bool result comes straight from the Java method; the argument's local
                // reference is deleted in finally.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isImmediateParentOf.(Lcom/google/firebase/firestore/model/BasePath;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (potentialChild);
                JNIEnv.DeleteLocalRef (native_potentialChild);
            }
        }

        static Delegate GetIsPrefixOf_Lcom_google_firebase_firestore_model_BasePath_Handler ()
        {
            if (cb_isPrefixOf_Lcom_google_firebase_firestore_model_BasePath_ == null)
                cb_isPrefixOf_Lcom_google_firebase_firestore_model_BasePath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPrefixOf_Lcom_google_firebase_firestore_model_BasePath_);
            return cb_isPrefixOf_Lcom_google_firebase_firestore_model_BasePath_;
        }

        static bool n_IsPrefixOf_Lcom_google_firebase_firestore_model_BasePath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object path = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_path, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsPrefixOf (path);
        }

        [Register("isPrefixOf", "(Lcom/google/firebase/firestore/model/BasePath;)Z", "GetIsPrefixOf_Lcom_google_firebase_firestore_model_BasePath_Handler")]
        public virtual unsafe bool IsPrefixOf (global::Java.Lang.Object path)
        {
            IntPtr native_path = JNIEnv.ToLocalJniHandle (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPrefixOf.(Lcom/google/firebase/firestore/model/BasePath;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (path);
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        static Delegate GetKeepFirst_IHandler ()
        {
            if (cb_keepFirst_I == null)
                cb_keepFirst_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_KeepFirst_I);
            return cb_keepFirst_I;
        }

        static IntPtr n_KeepFirst_I (IntPtr jnienv, IntPtr native__this, int count)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The returned path is wrapped as a new local reference for Java; count is passed
            // through unchanged.
            return JNIEnv.ToLocalJniHandle (__this.KeepFirst (count));
        }

        [Register("keepFirst", "(I)Lcom/google/firebase/firestore/model/BasePath;", "GetKeepFirst_IHandler")]
        public virtual unsafe global::Java.Lang.Object KeepFirst (int count)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // count goes to Java as a jint, so negative or too-large values are handled, or
            // rejected, by the Java code.
            __args [0] = new JniArgumentValue (count);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("keepFirst.(I)Lcom/google/firebase/firestore/model/BasePath;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetLengthHandler ()
        {
            if (cb_length == null)
                cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
            return cb_length;
        }

        static int n_Length (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed override's int is returned to Java as is.
            return __this.Length ();
        }

        [Register("length", "()I", "GetLengthHandler")]
        public virtual unsafe int Length ()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method ("length.()I", this, null);
        }

        static Delegate GetPopFirstHandler ()
        {
            if (cb_popFirst == null)
                cb_popFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PopFirst);
            return cb_popFirst;
        }

        static IntPtr n_PopFirst (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.PopFirst ());
        }

        [Register("popFirst", "()Lcom/google/firebase/firestore/model/BasePath;", "GetPopFirstHandler")]
        public virtual unsafe global::Java.Lang.Object PopFirst ()
        {
            const string __id = "popFirst.()Lcom/google/firebase/firestore/model/BasePath;";
            // There are no arguments, so null is passed in place of an argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPopFirst_IHandler ()
        {
            if (cb_popFirst_I == null)
                cb_popFirst_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PopFirst_I);
            return cb_popFirst_I;
        }

        static IntPtr n_PopFirst_I (IntPtr jnienv, IntPtr native__this, int count)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.PopFirst (count));
        }

        [Register("popFirst", "(I)Lcom/google/firebase/firestore/model/BasePath;", "GetPopFirst_IHandler")]
        public virtual unsafe global::Java.Lang.Object PopFirst (int count)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (count);
            // Same dispatch as popFirst with no arguments, but under a separate method key,
            // because the two overloads have different Java signatures.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("popFirst.(I)Lcom/google/firebase/firestore/model/BasePath;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPopLastHandler ()
        {
            if (cb_popLast == null)
                cb_popLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PopLast);
            return cb_popLast;
        }

        static IntPtr n_PopLast (IntPtr jnienv, IntPtr native__this)
        {
            BasePath __this = global::Java.Lang.Object.GetObject<BasePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.PopLast ());
        }

        [Register("popLast", "()Lcom/google/firebase/firestore/model/BasePath;", "GetPopLastHandler")]
        public virtual unsafe global::Java.Lang.Object? PopLast ()
        {
            const string __id = "popLast.()Lcom/google/firebase/firestore/model/BasePath;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Gives the runtime a concrete type to wrap Java BasePath instances that have no managed
    /// subclass; it only supplies the abstract CanonicalString.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/firebase/firestore/model/BasePath", DoNotGenerateAcw = true)]
    internal class BasePathInvoker : BasePath {

        public BasePathInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("canonicalString", "()Ljava/lang/String;", "GetCanonicalStringHandler")]
        public override unsafe string CanonicalString ()
        {
            // The abstract-method dispatch always calls the Java object's own canonicalString.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("canonicalString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Keyed to typeof(BasePathInvoker) so the invoker's ThresholdType reports its own managed
        /// type while still resolving methods on the BasePath Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/BasePath", typeof (BasePathInvoker));
    }
}
