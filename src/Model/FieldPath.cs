/*
 * Exposes the Java field-path class as a sealed BasePath. It adds its own shared paths, a
 * key-field test and three static factories. Managed code cannot call the constructor, so
 * instances come only from the factories, from the two static properties, or from the runtime
 * wrapping Java objects. Every member calls into Java; none of them is registered for callbacks
 * from Java.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore.Model
{
    [global::Android.Runtime.Register ("com/google/firebase/firestore/model/FieldPath", DoNotGenerateAcw=true)]
    public sealed class FieldPath : global::Firebase.Firestore.Model.BasePath {

        /// <summary>
        /// Each read fetches the Java static field again and wraps it; the null-forgiving operator
        /// assumes Java always sets the field.
        /// </summary>
        [Register("EMPTY_PATH")]
        public static FieldPath EmptyPath => global::Java.Lang.Object.GetObject<FieldPath> (_members.StaticFields.GetObjectValue ("EMPTY_PATH.Lcom/google/firebase/firestore/model/FieldPath;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("KEY_PATH")]
        public static FieldPath KeyPath => global::Java.Lang.Object.GetObject<FieldPath> (_members.StaticFields.GetObjectValue ("KEY_PATH.Lcom/google/firebase/firestore/model/FieldPath;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Keyed to the FieldPath Java class, so static fields and factories are looked up there
        /// and not on BasePath.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/model/FieldPath", typeof (FieldPath));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so outside code cannot wrap arbitrary handles; the runtime uses it for Java
        /// objects it receives.
        /// </summary>
        internal FieldPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public unsafe bool IsKeyField {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='isKeyField' and count(parameter)=0]"
            [Register ("isKeyField", "()Z", "")]
            get {
                // Dispatches to the Java object's isKeyField; no handler is registered, so it
                // cannot be overridden from Java.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isKeyField.()Z", this, null);
            }
        }

        [Register ("canonicalString", "()Ljava/lang/String;", "")]
        public override unsafe string CanonicalString ()
        {
            // The empty handler name means Java calls to canonicalString are not routed to this
            // override, which fits a sealed class with no managed subclasses.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("canonicalString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromSegments' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("fromSegments", "(Ljava/util/List;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
        public static unsafe FieldPath FromSegments (IList<string> @string)
        {
            // Copies the managed list into a new Java list with a local reference, which finally
            // deletes; KeepAlive keeps the source list reachable until the call returns.
            IntPtr native_string = JavaList<string>.ToLocalJniHandle (@string);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_string);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromSegments.(Ljava/util/List;)Lcom/google/firebase/firestore/model/FieldPath;", __args);
                return global::Java.Lang.Object.GetObject<FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::System.GC.KeepAlive (@string);
                JNIEnv.DeleteLocalRef (native_string);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromServerFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromServerFormat", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
        public static unsafe FieldPath FromServerFormat (string segments)
        {
            // The whole segments string is copied to Java in a single call, and its local
            // reference is deleted in finally even if the Java parse throws.
            IntPtr native_segments = JNIEnv.NewString (segments);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_segments);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromServerFormat.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", __args);
                return global::Java.Lang.Object.GetObject<FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_segments);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore.model']/class[@name='FieldPath']/method[@name='fromSingleSegment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromSingleSegment", "(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", "")]
        public static unsafe FieldPath FromSingleSegment (string segment)
        {
            // The segment string is copied to Java and its local reference deleted in finally;
            // unlike the other factories, the result has no null-forgiving operator.
            IntPtr native_segment = JNIEnv.NewString (segment);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_segment);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromSingleSegment.(Ljava/lang/String;)Lcom/google/firebase/firestore/model/FieldPath;", __args);
                return global::Java.Lang.Object.GetObject<FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_segment);
            }
        }
    }
}
