/*
 * Sealed managed peer of a Java field mask, which is a set of FieldPath values. A mask comes
 * either from the static EMPTY field or from FromSet, which passes a managed collection to Java as
 * a set. Mask reads that set back, and Covers asks Java whether a given path is covered. Every
 * call resolves its member through the static _members table, and each method deletes the local
 * JNI references it creates itself.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Firebase.Firestore.Model.Mutation
{
    [global::Android.Runtime.Register ("com/google/firebase/firestore/model/mutation/FieldMask", DoNotGenerateAcw = true)]
    public sealed class FieldMask : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register ("EMPTY")]
        public static global::Firebase.Firestore.Model.Mutation.FieldMask Empty {
            get {
                // Reads the static Java field and wraps the result on every access; nothing is
                // cached between reads.
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Model.Mutation.FieldMask>(_members.StaticFields.GetObjectValue("EMPTY.Lcom/google/firebase/firestore/model/mutation/FieldMask;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // SetValue needs a JNI reference, so a new local reference is made; a null value
                // gives a zero handle, which writes null to the Java field.
                var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue("EMPTY.Lcom/google/firebase/firestore/model/mutation/FieldMask;", new global::Java.Interop.JniObjectReference(__id));
                } finally {
                    // Runs even when SetValue throws, so the local reference made above never
                    // leaks.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
                }
            }
        }

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly gets masks only from Empty or FromSet.
        /// </summary>
        internal FieldMask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public unsafe global::System.Collections.Generic.ICollection<global::Firebase.Firestore.Model.FieldPath> Mask {
            [global::Android.Runtime.Register ("getMask", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getMask.()Ljava/util/Set;";
                // InvokeAbstract… always dispatches virtually, which suits a sealed class that has
                // no managed subclass to route around.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wraps the returned Java set as an ICollection of FieldPath and takes over its
                // local reference.
                return global::Android.Runtime.JavaSet<global::Firebase.Firestore.Model.FieldPath>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("covers", "(Lcom/google/firebase/firestore/model/FieldPath;)Z", "")]
        public unsafe bool Covers (global::Firebase.Firestore.Model.FieldPath fieldPath)
        {
            const string __id = "covers.(Lcom/google/firebase/firestore/model/FieldPath;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null path is passed as a null Java reference; Java's covers decides what that
                // means.
                __args [0] = new JniArgumentValue (fieldPath == null ? IntPtr.Zero : fieldPath.Handle);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the managed path reachable until the Java call returns, so its handle
                // cannot be released while the call is using it.
                global::System.GC.KeepAlive (fieldPath);
            }
        }

        [global::Android.Runtime.Register ("fromSet", "(Ljava/util/Set;)Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
        public static unsafe global::Firebase.Firestore.Model.Mutation.FieldMask FromSet (global::System.Collections.Generic.ICollection<global::Firebase.Firestore.Model.FieldPath> fields)
        {
            const string __id = "fromSet.(Ljava/util/Set;)Lcom/google/firebase/firestore/model/mutation/FieldMask;";
            // Builds a local Java Set handle from the managed collection; this method owns the
            // handle and deletes it in finally.
            IntPtr native_fields = global::Android.Runtime.JavaSet<global::Firebase.Firestore.Model.FieldPath>.ToLocalJniHandle (fields);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fields);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fields);
                // Keeps the caller's collection reachable until the call has finished, matching
                // the local reference deleted just above.
                global::System.GC.KeepAlive (fields);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/mutation/FieldMask", typeof (FieldMask));
    }
}
