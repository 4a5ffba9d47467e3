/*
 * Exposes the Java Firestore write batch class to C# and lets Java call back into managed
 * overrides of it. Each public method packs its arguments into a JNI argument array, invokes the
 * matching Java method through the shared `_members` table, and wraps the returned local reference
 * as a managed peer. Each `n_` static method is the reverse path: Java reaches it through the
 * delegate cached by its `Get...Handler` method, it turns raw handles into managed peers, then
 * calls the virtual public method so a managed override runs. The nested invoker does the same for
 * Java objects implementing the batch's callback interface.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, because the Java class already exists.
    /// </summary>
    [Register ("com/google/firebase/firestore/WriteBatch", DoNotGenerateAcw = true)]
    public class WriteBatch : Java.Lang.Object {
        /// <summary>
        /// Lazily built marshalling delegates, one per overridable Java method. Each stays null
        /// until its `Get...Handler` method is first called, and is reused on every later call.
        /// </summary>
        static Delegate cb_commit;
        static Delegate cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
        static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
        static Delegate cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
        static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
        static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
        static Delegate cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;

        /// <summary>
        /// JNI class handle of the bound Java class, read from `_members` on every access rather
        /// than stored separately.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every public method resolves its Java method through this member table, so overriding it
        /// changes how all calls are dispatched.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base object compares the runtime type against this class and ThresholdType to tell a
        /// plain wrapper from a managed subclass, which decides whether calls go straight to Java
        /// or through virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only way to build a wrapper, from an existing Java reference. `transfer` says whether
        /// the wrapper takes over that reference; for example, TransferLocalRef adopts a local
        /// reference and releases it, while DoNotTransfer leaves it to the caller.
        /// </summary>
        protected WriteBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        /// <summary>
        /// Named in the Register attribute on Commit; the runtime calls it when registering native
        /// methods for a managed subclass, so the delegate is created once and then reused.
        /// </summary>
        static Delegate GetCommitHandler () {
            if (cb_commit == null)
                cb_commit = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_Commit));
            return cb_commit;
        }

        /// <summary>
        /// Entry point when Java calls commit on an object backed by a managed subclass.
        /// DoNotTransfer is used because the caller still owns `native__this`; the returned task is
        /// converted to a new local reference that becomes Java's return value.
        /// </summary>
        static IntPtr n_Commit (IntPtr jnienv, IntPtr native__this) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (batch.Commit ());
        }

        /// <summary>
        /// Registers the Java name and JNI signature plus the handler getter used when a managed
        /// subclass overrides this method.
        /// </summary>
        [Register ("commit", "()Lcom/google/android/gms/tasks/Task;", "GetCommitHandler")]
        public virtual unsafe Android.Gms.Tasks.Task Commit () {
            // The id is method name, a dot, then the JNI signature; `_members` uses it to look up
            // and cache the Java method ID.
            const string id = "commit.()Lcom/google/android/gms/tasks/Task;";
            // Passes null for the arguments because the signature takes none.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
            // TransferLocalRef lets the wrapper take over the local reference returned by Java, so
            // it is not leaked.
            return Java.Lang.Object.GetObject<Android.Gms.Tasks.Task> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy-cache pattern as GetCommitHandler, but with a delegate shape taking one object
        /// argument.
        /// </summary>
        static Delegate GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler () {
            if (cb_delete_Lcom_google_firebase_firestore_DocumentReference_ == null)
                cb_delete_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_L (n_Delete_Lcom_google_firebase_firestore_DocumentReference_));
            return cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
        }

        /// <summary>
        /// Java supplies the document reference as a raw handle; it is wrapped without taking
        /// ownership, and the returned batch is handed back as a fresh local reference.
        /// </summary>
        static IntPtr n_Delete_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (batch.Delete (documentRef));
        }

        [Register ("delete", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/WriteBatch;", "GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler")]
        public virtual unsafe WriteBatch Delete (DocumentReference documentRef) {
            // The id must match the Register signature exactly, or method lookup through
            // `_members` fails.
            const string id = "delete.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/WriteBatch;";
            try {
                // Size of the stack array equals the parameter count in the signature; it is freed
                // automatically when the method returns.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null managed reference becomes IntPtr.Zero, which Java receives as null; what
                // happens then is up to the Java method.
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed wrapper reachable until the Java call ends, so collection
                // cannot release its Java handle while Java is still using it.
                GC.KeepAlive (documentRef);
            }
        }

        static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler () {
            if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ == null)
                cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_L (n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_));
            return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
        }

        /// <summary>
        /// Reverse path for the two-argument Set; `data` is wrapped as a plain Java.Lang.Object
        /// because the Java parameter type is Object.
        /// </summary>
        static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            var data = Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (batch.Set (documentRef, data));
        }

        [Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler")]
        public virtual unsafe WriteBatch Set (DocumentReference documentRef, Java.Lang.Object data) {
            const string id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
            try {
                // Two entries, in signature order: the document reference first, then the data
                // object.
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both wrappers stay reachable until after the Java call, for the same reason as
                // in Delete.
                GC.KeepAlive (documentRef);
                GC.KeepAlive (data);
            }
        }

        static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler () {
            if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ == null)
                cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLL_L (n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_));
            return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
        }

        /// <summary>
        /// Reverse path for the three-argument Set; each of the three handles is wrapped without
        /// taking ownership before calling the virtual overload.
        /// </summary>
        static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data, IntPtr native_options) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            var data = Java.Lang.Object.GetObject<Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
            var options = Java.Lang.Object.GetObject<SetOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (batch.Set (documentRef, data, options));
        }

        [Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/WriteBatch;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler")]
        public virtual unsafe WriteBatch Set (DocumentReference documentRef, Java.Lang.Object data, SetOptions options) {
            const string id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/WriteBatch;";
            try {
                // Three entries: document reference, data object and options, in the order of the
                // JNI signature.
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
                // A null options value is passed to Java as null rather than being replaced with a
                // default here.
                args [2] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (documentRef);
                GC.KeepAlive (data);
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// Getter for the update overload that takes a field path plus variable arguments; its
        /// delegate shape has four object parameters after the environment and instance pointers.
        /// </summary>
        static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler () {
            if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
                cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLLL_L (n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_));
            return cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
        }

        static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_fieldPath, IntPtr native_value, IntPtr native_moreFieldsAndValues) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            var fieldPath = Java.Lang.Object.GetObject<FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed array holding the Java array's elements, so the managed
            // override sees an ordinary array.
            var moreFieldsAndValues = (Java.Lang.Object[]) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
            IntPtr result = JNIEnv.ToLocalJniHandle (batch.Update (documentRef, fieldPath, value, moreFieldsAndValues));
            // Writes the managed array back into the Java array after the call, so element changes
            // made by a managed override become visible to the Java caller. When the managed array
            // is null, nothing is copied.
            if (moreFieldsAndValues != null)
                JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
            return result;
        }

        [Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
        public virtual unsafe WriteBatch Update (DocumentReference documentRef, FieldPath fieldPath, Java.Lang.Object value, params Java.Lang.Object[] moreFieldsAndValues) {
            const string id = "update.(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
            // Builds a Java array from the managed params array. For example, two extra objects
            // give a Java array of length 2, which goes in args[3]. With no extra arguments, the
            // array is empty and args still has four entries.
            IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [4];
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                args [1] = new JniArgumentValue (fieldPath == null ? IntPtr.Zero : fieldPath.Handle);
                args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                // The array handle is passed as is, without a null check, because NewArray already
                // produced the value to send.
                args [3] = new JniArgumentValue (native_moreFieldsAndValues);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (moreFieldsAndValues != null) {
                    // Copies any changes Java made to the array back into the managed array. This
                    // must run before DeleteLocalRef, since the handle is invalid afterwards.
                    JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
                    JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
                }
                GC.KeepAlive (documentRef);
                GC.KeepAlive (fieldPath);
                GC.KeepAlive (value);
                // The managed array is kept alive as well, because its elements' handles were
                // copied into the Java array.
                GC.KeepAlive (moreFieldsAndValues);
            }
        }

        static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler () {
            if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
                cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLLL_L (n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_));
            return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// Same as the field-path reverse path, except the field name arrives as a Java string and
        /// is converted to a managed string.
        /// </summary>
        static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_field, IntPtr native_value, IntPtr native_moreFieldsAndValues) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            // Produces a managed copy of the string, so later changes to it cannot affect the Java
            // caller.
            string field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
            var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            var moreFieldsAndValues = (Java.Lang.Object[]) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
            IntPtr result = JNIEnv.ToLocalJniHandle (batch.Update (documentRef, field, value, moreFieldsAndValues));
            if (moreFieldsAndValues != null)
                JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
            return result;
        }

        [Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
        public virtual unsafe WriteBatch Update (DocumentReference documentRef, string field, Java.Lang.Object value, params Java.Lang.Object[] moreFieldsAndValues) {
            const string id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/WriteBatch;";
            // Creates a Java string local reference from the managed field name. It is always
            // deleted in the finally block, even if the call throws.
            IntPtr native_field = JNIEnv.NewString (field);
            IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [4];
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                args [1] = new JniArgumentValue (native_field);
                args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                args [3] = new JniArgumentValue (native_moreFieldsAndValues);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Unlike documentRef and value, `field` needs no KeepAlive here, because Java
                // holds its own string made from it.
                JNIEnv.DeleteLocalRef (native_field);
                if (moreFieldsAndValues != null) {
                    JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
                    JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
                }
                GC.KeepAlive (documentRef);
                GC.KeepAlive (value);
                GC.KeepAlive (moreFieldsAndValues);
            }
        }

        /// <summary>
        /// Lazily caches the delegate for the map-based update overload, which takes two object
        /// arguments.
        /// </summary>
        static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler () {
            if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ == null)
                cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_L (n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_));
            return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
        }

        static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data) {
            var batch = Java.Lang.Object.GetObject<WriteBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var documentRef = Java.Lang.Object.GetObject<DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java map as a managed dictionary without copying ownership, so the
            // override reads the caller's map through JNI.
            IDictionary<string, Java.Lang.Object> data = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (batch.Update (documentRef, data));
        }

        [Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/WriteBatch;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler")]
        public virtual unsafe WriteBatch Update (DocumentReference documentRef, IDictionary<string, Java.Lang.Object> data) {
            const string id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/WriteBatch;";
            // Converts the dictionary into a Java map local reference; the finally block always
            // deletes it after the call.
            IntPtr native_data = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (data);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (documentRef == null ? IntPtr.Zero : documentRef.Handle);
                args [1] = new JniArgumentValue (native_data);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
                return Java.Lang.Object.GetObject<WriteBatch> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
                GC.KeepAlive (documentRef);
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Shared peer-member table for the bound Java class. It caches the class handle and method
        /// IDs keyed by the id strings above, and every instance of this type uses it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/WriteBatch", typeof (WriteBatch));

        /// <summary>
        /// Wraps a Java object that implements the batch's Function interface, so managed code can
        /// call its apply method.
        /// </summary>
        [Register ("com/google/firebase/firestore/WriteBatch$Function", DoNotGenerateAcw = true)]
        internal class IFunctionInvoker : Java.Lang.Object, IFunction {
            /// <summary>
            /// Global reference to the wrapped object's actual class, not the interface. It is
            /// global because the local reference from GetObjectClass stops being valid once the
            /// native frame returns.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_apply_Lcom_google_firebase_firestore_WriteBatch_;
            /// <summary>
            /// Per-instance cache of the Java apply method ID, looked up against class_ref on first
            /// use.
            /// </summary>
            IntPtr id_apply_Lcom_google_firebase_firestore_WriteBatch_;

            /// <summary>
            /// Handle of the Function interface class itself, used by Validate for the instance-of
            /// check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed peer for a handle, typed as the interface; the transfer rules
            /// are the same as for the outer constructor.
            /// </summary>
            public static IFunction GetObject (IntPtr handle, JniHandleOwnership transfer) {
                return Java.Lang.Object.GetObject<IFunction> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a handle whose object does
            /// not implement the interface fails fast. The exception names the object's real class.
            /// </summary>
            static IntPtr Validate (IntPtr handle) {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.firebase.firestore.WriteBatch.Function'.");
                return handle;
            }

            /// <summary>
            /// Takes the class of the validated object, keeps a global reference to it, then
            /// releases the temporary local reference.
            /// </summary>
            public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Named by the Register attribute on IFunction.Apply, so the runtime calls it when a
            /// managed class implementing IFunction is exposed to Java.
            /// </summary>
            static Delegate GetApply_Lcom_google_firebase_firestore_WriteBatch_Handler () {
                if (cb_apply_Lcom_google_firebase_firestore_WriteBatch_ == null)
                    cb_apply_Lcom_google_firebase_firestore_WriteBatch_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_V (n_Apply_Lcom_google_firebase_firestore_WriteBatch_));
                return cb_apply_Lcom_google_firebase_firestore_WriteBatch_;
            }

            /// <summary>
            /// Runs when Java calls apply on a managed implementation: it finds the managed
            /// implementor and the batch wrapper, then forwards the call.
            /// </summary>
            static void n_Apply_Lcom_google_firebase_firestore_WriteBatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batch) {
                var function = Java.Lang.Object.GetObject<IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var batch = Java.Lang.Object.GetObject<WriteBatch> (native_batch, JniHandleOwnership.DoNotTransfer);
                function.Apply (batch);
            }

            /// <summary>
            /// Calls Java apply directly through JNIEnv with a JValue array, instead of the
            /// `_members` table the outer class uses.
            /// </summary>
            public unsafe void Apply (WriteBatch batch) {
                // Looks up the method ID only once per instance, against the object's concrete
                // class stored in class_ref.
                if (id_apply_Lcom_google_firebase_firestore_WriteBatch_ == IntPtr.Zero)
                    id_apply_Lcom_google_firebase_firestore_WriteBatch_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/google/firebase/firestore/WriteBatch;)V");
                JValue* args = stackalloc JValue [1];
                // A null batch is sent as IntPtr.Zero, so Java receives null.
                args [0] = new JValue (batch == null ? IntPtr.Zero : batch.Handle);
                JNIEnv.CallVoidMethod (Handle, id_apply_Lcom_google_firebase_firestore_WriteBatch_, args);
            }

            /// <summary>
            /// Member table for the interface, used for its class handle and by the ThresholdType
            /// check.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/WriteBatch$Function", typeof (IFunctionInvoker));
        }

        /// <summary>
        ///  Interface implemented by callbacks that receive a <see cref="WriteBatch" />.
        /// </summary>
        [Register ("com/google/firebase/firestore/WriteBatch$Function", "", "Firebase.Firestore.WriteBatch/IFunctionInvoker")]
        public interface IFunction : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// Points the runtime at the invoker's handler getter in the named assembly; this wires
            /// Java apply calls to managed implementations of this interface.
            /// </summary>
            [Register ("apply", "(Lcom/google/firebase/firestore/WriteBatch;)V", "GetApply_Lcom_google_firebase_firestore_WriteBatch_Handler:Firebase.Firestore.WriteBatch/IFunctionInvoker, Xamarin.Firebase.Firestore")]
            void Apply (WriteBatch batch);
        }
    }
}
