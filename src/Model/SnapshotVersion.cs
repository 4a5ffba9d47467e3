/*
 * Sealed managed peer of a Java snapshot version, which holds a Firebase Timestamp and can be
 * ordered. None reads a static Java constant, and Timestamp returns the wrapped timestamp. The two
 * CompareTo overloads call Java compareTo methods with different signatures, and the Object
 * overload satisfies Java.Lang.IComparable.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Firebase.Firestore.Model
{
    [global::Android.Runtime.Register ("com/google/firebase/firestore/model/SnapshotVersion", DoNotGenerateAcw=true)]
    public sealed class SnapshotVersion : global::Java.Lang.Object, global::Java.Lang.IComparable
    {
        [global::Android.Runtime.Register ("NONE")]
        public static SnapshotVersion None {
            get {
                // Re-reads the Java constant and wraps it again on every access; the getter caches
                // nothing.
                return global::Java.Lang.Object.GetObject<SnapshotVersion> (_members.StaticFields.GetObjectValue ("NONE.Lcom/google/firebase/firestore/model/SnapshotVersion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override  global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly gets versions only from None or from Java
        /// results such as CreateTime.
        /// </summary>
        internal SnapshotVersion (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public unsafe global::Firebase.Timestamp Timestamp {
            [global::Android.Runtime.Register ("getTimestamp", "()Lcom/google/firebase/Timestamp;", "")]
            get {
                const string __id = "getTimestamp.()Lcom/google/firebase/Timestamp;";
                // The returned local reference is owned by the new Timestamp peer.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows Java's compareTo sign rule: the result is negative, zero or positive as this
        /// version orders before, equal to or after the argument. A null argument is sent as a null
        /// Java reference.
        /// </summary>
        [global::Android.Runtime.Register ("compareTo", "(Lcom/google/firebase/firestore/model/SnapshotVersion;)I", "")]
        public unsafe int CompareTo (SnapshotVersion version)
        {
            const string __id = "compareTo.(Lcom/google/firebase/firestore/model/SnapshotVersion;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (version == null ? IntPtr.Zero : version.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            } finally {
                // Keeps the argument's peer reachable until the Java call has returned.
                global::System.GC.KeepAlive (version);
            }
        }

        /// <summary>
        /// Java.Lang.IComparable requires this overload, which binds the Object signature of
        /// compareTo rather than the typed signature above.
        /// </summary>
        [global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
        public unsafe int CompareTo (global::Java.Lang.Object other)
        {
            const string __id = "compareTo.(Ljava/lang/Object;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : other.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            } finally {
                // Keeps the argument's peer reachable until the Java call has returned.
                global::System.GC.KeepAlive (other);
            }
        }

        /// <summary>
        /// Binds the Java class path to this type; None, Timestamp and both CompareTo overloads
        /// resolve their members here.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/SnapshotVersion", typeof (SnapshotVersion));
    }
}
