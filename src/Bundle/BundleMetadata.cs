/*
 * Managed peer of a Java bundle metadata object that exposes five read-only values: an id string,
 * a creation SnapshotVersion, a schema version, a byte total and a document total. Each getter
 * calls the matching Java method through the shared _members table, then converts the returned JNI
 * value and releases its local reference. Each property also has a connector pair. A Get…Handler
 * method builds a delegate on first use and caches it in its cb_ field. The n_ callback that the
 * delegate wraps finds the managed peer for the Java object and returns that peer's property
 * value, so Java callers see a managed override of the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore.Bundle
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore.bundle']/class[@name='BundleMetadata']"
    [global::Android.Runtime.Register ("com/google/firebase/firestore/bundle/BundleMetadata", DoNotGenerateAcw=true)]
    public class BundleMetadata : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached marshalling delegates, one per property; each stays null until its handler first
        /// runs, and the handler returns the cached delegate on every later call.
        /// </summary>
        static Delegate cb_getBundleId;
        static Delegate cb_getCreateTime;
        static Delegate cb_getSchemaVersion;
        static Delegate cb_getTotalBytes;
        static Delegate cb_getTotalDocuments;

        /// <summary>
        /// Hides the inherited class_ref with the JNI class handle for this binding's own Java
        /// type.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, this reports this binding's own Java class and managed
        /// type, so the base object can tell a call made on this type from one made on a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance; transfer says whether this peer takes over the given
        /// JNI handle or leaves its release to the caller.
        /// </summary>
        protected BundleMetadata (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

#pragma warning disable 0169
        static Delegate GetGetBundleIdHandler ()
        {
            if (cb_getBundleId == null)
                cb_getBundleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBundleId);
            return cb_getBundleId;
        }

        static IntPtr n_GetBundleId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI caller, so the lookup
            // must not take or release it; the trailing ! asserts that a peer exists.
            BundleMetadata __this = global::Java.Lang.Object.GetObject<BundleMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to a Java string built from the managed value, which
            // may come from a managed override of BundleId.
            return JNIEnv.NewString (__this.BundleId);
        }
#pragma warning restore 0169

        public unsafe virtual string BundleId {
            [global::Android.Runtime.Register ("getBundleId", "()Ljava/lang/String;", "GetGetBundleIdHandler")]
            get {
                const string __id = "getBundleId.()Ljava/lang/String;";
                // The null argument pointer means no arguments; __id names the method by its Java
                // name and signature, and _members resolves it to a method ID.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef copies the Java string into a .NET string and then deletes the
                // local reference; a null Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetCreateTimeHandler ()
        {
            if (cb_getCreateTime == null)
                cb_getCreateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateTime);
            return cb_getCreateTime;
        }

        static IntPtr n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
        {
            BundleMetadata __this = global::Java.Lang.Object.GetObject<BundleMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the Java object behind the returned
            // SnapshotVersion peer.
            return JNIEnv.ToLocalJniHandle (__this.CreateTime);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.bundle']/class[@name='BundleMetadata']/method[@name='getCreateTime' and count(parameter)=0]"
        public unsafe virtual global::Firebase.Firestore.Model.SnapshotVersion CreateTime {
            [global::Android.Runtime.Register ("getCreateTime", "()Lcom/google/firebase/firestore/model/SnapshotVersion;", "GetGetCreateTimeHandler")]
            get {
                const string __id = "getCreateTime.()Lcom/google/firebase/firestore/model/SnapshotVersion;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to the SnapshotVersion peer, which takes
                // ownership of it.
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Model.SnapshotVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetSchemaVersionHandler ()
        {
            if (cb_getSchemaVersion == null)
                cb_getSchemaVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSchemaVersion);
            return cb_getSchemaVersion;
        }

        static int n_GetSchemaVersion (IntPtr jnienv, IntPtr native__this)
        {
            BundleMetadata __this = global::Java.Lang.Object.GetObject<BundleMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Primitive results cross JNI unchanged, so this callback needs no handle conversion,
            // unlike the string and object callbacks above.
            return __this.SchemaVersion;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.bundle']/class[@name='BundleMetadata']/method[@name='getSchemaVersion' and count(parameter)=0]"
        public unsafe virtual int SchemaVersion {
            [global::Android.Runtime.Register ("getSchemaVersion", "()I", "GetGetSchemaVersionHandler")]
            get {
                const string __id = "getSchemaVersion.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetTotalBytesHandler ()
        {
            if (cb_getTotalBytes == null)
                cb_getTotalBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytes);
            return cb_getTotalBytes;
        }

        static long n_GetTotalBytes (IntPtr jnienv, IntPtr native__this)
        {
            BundleMetadata __this = global::Java.Lang.Object.GetObject<BundleMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalBytes;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.bundle']/class[@name='BundleMetadata']/method[@name='getTotalBytes' and count(parameter)=0]"
        public unsafe virtual long TotalBytes {
            [global::Android.Runtime.Register ("getTotalBytes", "()J", "GetGetTotalBytesHandler")]
            get {
                const string __id = "getTotalBytes.()J";
                // The Java signature ()J returns a 64-bit long, so the Int64 invoke is used and
                // byte totals above 2,147,483,647 still fit.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetTotalDocumentsHandler ()
        {
            if (cb_getTotalDocuments == null)
                cb_getTotalDocuments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalDocuments);
            return cb_getTotalDocuments;
        }

        static int n_GetTotalDocuments (IntPtr jnienv, IntPtr native__this)
        {
            BundleMetadata __this = global::Java.Lang.Object.GetObject<BundleMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalDocuments;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.bundle']/class[@name='BundleMetadata']/method[@name='getTotalDocuments' and count(parameter)=0]"
        public unsafe virtual int TotalDocuments {
            [global::Android.Runtime.Register ("getTotalDocuments", "()I", "GetGetTotalDocumentsHandler")]
            get {
                const string __id = "getTotalDocuments.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }


        /// <summary>
        /// Binds the Java class path to this managed type; every getter, callback result and class
        /// handle above resolves its members here. It has no static constructor, so this
        /// initializer runs before the field is first read.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/bundle/BundleMetadata", typeof (BundleMetadata));
    }
}
