/*
 * Wraps a Java Firestore document reference so managed code can read its id, path, parent
 * collection and owning Firestore instance, open a subcollection, read, write, update or delete
 * the document, and attach snapshot listeners. Each public member packs its arguments into JNI
 * argument values, calls the Java method through the shared _members table using a
 * "name.signature" string, and wraps the returned local reference as a managed peer. Java can also
 * call into a managed subclass that overrides one of these virtual members. For that path, each
 * member has a Get…Handler that lazily builds and caches a delegate in a cb_ field, and that
 * delegate targets an n_ method. The n_ method turns the raw JNI handles back into managed
 * objects, calls the managed member and returns a fresh local reference. Managed arguments are
 * held alive with GC.KeepAlive, and temporary Java strings, arrays and maps are released in
 * finally blocks, so cleanup runs whether the Java call returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.App;

namespace Firebase.Firestore
{
    /// <summary>
    /// Register ties this managed type to the Java class at that JNI name. DoNotGenerateAcw = true
    /// means no Java callable wrapper class is produced for this type itself, because the Java
    /// class already exists and this type only fronts it.
    /// </summary>
    [global::Android.Runtime.Register("com/google/firebase/firestore/DocumentReference", DoNotGenerateAcw = true)]
    public class DocumentReference : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached delegate for the getFirestore callback. It stays null until
        /// GetGetFirestoreHandler first runs, and that delegate is reused afterwards. Every cb_
        /// field below follows the same lazy pattern for the member named in its suffix.
        /// </summary>
        private static Delegate? cb_getFirestore;
        private static Delegate? cb_getId;
        private static Delegate? cb_getParent;
        private static Delegate? cb_getPath;
        /// <summary>
        /// The six addSnapshotListener overloads each need their own cached delegate because their
        /// Java signatures and delegate arities differ. The field suffix spells out the JNI
        /// parameter types to tell the overloads apart.
        /// </summary>
        private static Delegate? cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_;
        private static Delegate? cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        private static Delegate? cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_;
        private static Delegate? cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        private static Delegate? cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_;
        private static Delegate? cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        /// <summary>
        /// Cached delegate for the collection(String) callback, filled by
        /// GetCollection_Ljava_lang_String_Handler.
        /// </summary>
        private static Delegate? cb_collection_Ljava_lang_String_;
        /// <summary>
        /// Cached delegates for the delete, get and set overloads, each filled on first use by the
        /// handler method of the matching name.
        /// </summary>
        private static Delegate? cb_delete;
        private static Delegate? cb_get;
        private static Delegate? cb_get_Lcom_google_firebase_firestore_Source_;
        private static Delegate? cb_set_Ljava_lang_Object_;
        private static Delegate? cb_set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
        /// <summary>
        /// The three update overloads differ by their first parameter (FieldPath, String or Map),
        /// so each keeps a separate cached delegate.
        /// </summary>
        private static Delegate? cb_update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
        private static Delegate? cb_update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
        private static Delegate? cb_update_Ljava_util_Map_;

        /// <summary>
        /// JNI handle of the Java class, read from the peer type that _members resolved. The new
        /// modifier hides the base member of the same name, so code that asks this type gets this
        /// Java class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table, so field and method
        /// lookups done on behalf of this instance resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
        /// binds. The runtime compares an instance's actual type against them to decide between
        /// virtual and non-virtual dispatch. For a managed subclass, this lets a base call from an
        /// override reach the Java implementation instead of re-entering the override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same _members table so the two
        /// always describe the same binding.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Built once per class from the Java class name and this managed type, and shared by every
        /// instance. It resolves the Java class and caches method IDs keyed by the "name.signature"
        /// strings used in each call below. Those strings must match the Java signatures exactly,
        /// or the lookup fails at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/DocumentReference", typeof(DocumentReference));

        /// <summary>
        /// Used by the runtime when an existing Java object needs a managed wrapper. javaReference
        /// is the JNI handle. transfer says whether this wrapper takes ownership of that reference
        /// (and later deletes it) or must create its own.
        /// </summary>
        protected DocumentReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #pragma warning disable CA1416
        /// <summary>
        /// Calls getFirestore with no arguments, which is why the argument pointer is null, and
        /// wraps the returned object. TransferLocalRef lets the wrapper lookup consume and delete
        /// the local reference the call produced, so callers never hold a raw JNI reference.
        /// </summary>
        public virtual unsafe global::Firebase.Firestore.FirebaseFirestore Firestore
        {
            // The third Register argument names the handler method the runtime looks up by string
            // when a managed subclass overrides this property. Renaming GetGetFirestoreHandler
            // without updating this string breaks that lookup.
            [Register("getFirestore", "()Lcom/google/firebase/firestore/FirebaseFirestore;", "GetGetFirestoreHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirestore.()Lcom/google/firebase/firestore/FirebaseFirestore;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Builds the callback delegate only on first request and returns the cached one after
        /// that. JNINativeWrapper.CreateDelegate wraps n_GetFirestore so a managed exception thrown
        /// inside is caught at the JNI boundary rather than unwinding through native frames.
        /// </summary>
        static Delegate GetGetFirestoreHandler()
        {
            if (cb_getFirestore == null)
                cb_getFirestore = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetFirestore);
            return cb_getFirestore;
        }

        /// <summary>
        /// Native entry point for Java calls to getFirestore on a managed subclass. native__this is
        /// recovered with DoNotTransfer because that reference belongs to the calling JNI frame.
        /// The result is returned through ToLocalJniHandle as a new local reference, or a zero
        /// handle when the property yields null.
        /// </summary>
        static IntPtr n_GetFirestore(IntPtr jnienv, IntPtr native__this)
        {
            // The null-forgiving operator relies on Java only invoking an instance method on a
            // live object, so a wrapper can be found or created for native__this.
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Firestore);
        }

        #pragma warning disable CA1416
        /// <summary>
        /// Calls getId and converts the returned java.lang.String into a managed string. Passing
        /// TransferLocalRef makes GetString delete the local reference once the characters are
        /// copied.
        /// </summary>
        public virtual unsafe string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Lazily creates and caches the delegate for getId callbacks. Concurrent first calls can
        /// each build a delegate, and whichever is stored last is kept.
        /// </summary>
        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Reverse path for getId: reads the managed Id and returns it to Java as a newly created
        /// Java string local reference.
        /// </summary>
        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Id);
        }

        #pragma warning disable CA1416
        /// <summary>
        /// Calls getParent and wraps the returned collection object. TransferLocalRef means the
        /// temporary local reference is released during wrapping.
        /// </summary>
        public virtual unsafe global::Firebase.Firestore.CollectionReference Parent
        {
            [Register("getParent", "()Lcom/google/firebase/firestore/CollectionReference;", "GetGetParentHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.CollectionReference>(_members.InstanceMethods.InvokeVirtualObjectMethod("getParent.()Lcom/google/firebase/firestore/CollectionReference;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Lazily creates and caches the delegate Java uses to reach an overridden Parent.
        /// </summary>
        static Delegate GetGetParentHandler()
        {
            if (cb_getParent == null)
                cb_getParent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
            return cb_getParent;
        }

        /// <summary>
        /// Recovers the managed instance from the Java handle, reads Parent (which may be an
        /// override), and converts it back into a local JNI reference for the Java caller.
        /// </summary>
        static IntPtr n_GetParent(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Parent);
        }

        #pragma warning disable CA1416
        /// <summary>
        /// Calls getPath and copies the Java string into a managed string, releasing the local
        /// reference the call returned.
        /// </summary>
        public virtual unsafe string Path
        {
            [Register("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Lazily creates and caches the delegate for getPath callbacks.
        /// </summary>
        static Delegate GetGetPathHandler()
        {
            if (cb_getPath == null)
                cb_getPath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
            return cb_getPath;
        }

        /// <summary>
        /// Returns the managed Path to Java as a new Java string local reference; ownership of that
        /// reference passes to the Java caller with the return.
        /// </summary>
        static IntPtr n_GetPath(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Path);
        }

        #pragma warning disable CA1416
        /// <summary>
        /// Register links this overload to its exact Java signature and to the handler name used
        /// when a subclass overrides it.
        /// </summary>
        [Register ("addSnapshotListener", "(Landroid/app/Activity;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Android.App.Activity? activity, global::Firebase.Firestore.IEventListener? listener)
        {
            // The two arguments go into a stack-allocated JniArgumentValue array, avoiding a heap
            // allocation per call. Null arguments become IntPtr.Zero, so Java receives null. The
            // listener is cast to Java.Lang.Object to reach its handle, so an IEventListener
            // implementation that does not derive from Java.Lang.Object throws
            // InvalidCastException here. The returned registration is wrapped with
            // TransferLocalRef, and a zero handle comes back as null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : activity.Handle);
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Landroid/app/Activity;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // GC.KeepAlive keeps the managed wrappers reachable until the Java call has
                // finished. Without it, a wrapper could be collected mid-call and its Java
                // reference released while Java still uses it.
                GC.KeepAlive (activity);
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Lazily creates and caches the delegate for the (Activity, EventListener) overload. The
        /// Func has four IntPtr parameters (env, this, activity, listener) plus the IntPtr result.
        /// </summary>
        static Delegate GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Unwraps the activity and listener handles into managed objects without taking ownership,
        /// calls the managed overload (possibly overridden), and hands the registration back as a
        /// new local reference.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (activity, listener));
        }

        #pragma warning disable CA1416
        [Register ("addSnapshotListener", "(Landroid/app/Activity;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Android.App.Activity? activity, global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
        {
            // Same marshalling as the two-argument Activity overload, with metadataChanges
            // inserted as the middle argument. Argument order in __args must match the Java
            // signature string: activity, metadataChanges, listener.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : activity.Handle);
                __args [1] = new JniArgumentValue (metadataChanges == null ? IntPtr.Zero : metadataChanges.Handle);
                __args [2] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Landroid/app/Activity;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All three managed arguments are kept alive until after the Java call, for the
                // same reason as the other overloads.
                GC.KeepAlive (activity);
                GC.KeepAlive (metadataChanges);
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the three-argument Activity overload. Its Func carries five
        /// IntPtr inputs: env, this and the three arguments.
        /// </summary>
        static Delegate GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Converts each of the three handles back to managed objects with DoNotTransfer, since the
        /// Java caller still owns them, then forwards to the managed overload.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_metadataChanges, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (activity, metadataChanges, listener));
        }

        #pragma warning disable CA1416
        [Register ("addSnapshotListener", "(Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Firebase.Firestore.IEventListener? listener)
        {
            // Single-argument overload: only the listener is marshalled. A null listener passes
            // IntPtr.Zero to Java, and what Java does with it is left to the Java method.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the listener reachable until the call returns, so its Java side is not
                // released while registration is in progress.
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the listener-only overload; the Func takes env, this and the
        /// listener handle.
        /// </summary>
        static Delegate GetAddSnapshotListener_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Recovers the instance and listener from their handles and returns the managed result as
        /// a fresh local reference.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (listener));
        }

        #pragma warning disable CA1416
        [Register ("addSnapshotListener", "(Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
        {
            // Two arguments in Java order: metadataChanges first, then the listener.
            // metadataChanges is already a Java.Lang.Object subtype, so it needs no cast to reach
            // its handle.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (metadataChanges == null ? IntPtr.Zero : metadataChanges.Handle);
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both managed arguments stay reachable until the Java call completes.
                GC.KeepAlive (metadataChanges);
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the (MetadataChanges, EventListener) overload.
        /// </summary>
        static Delegate GetAddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Unwraps the two argument handles without taking ownership and forwards them to the
        /// managed overload.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataChanges, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (metadataChanges, listener));
        }

        #pragma warning disable CA1416
        [Register ("addSnapshotListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Java.Util.Concurrent.IExecutor? executor, global::Firebase.Firestore.IEventListener? listener)
        {
            // The executor is an interface, so like the listener it is cast to Java.Lang.Object to
            // obtain its handle. An implementation not derived from Java.Lang.Object fails that
            // cast.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) executor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the executor and listener wrappers alive for the duration of the Java
                // call.
                GC.KeepAlive (executor);
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the (Executor, EventListener) overload.
        /// </summary>
        static Delegate GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Wraps the incoming executor and listener handles as managed interface objects and calls
        /// the managed overload with them.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (executor, listener));
        }

        #pragma warning disable CA1416
        [Register ("addSnapshotListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
        public virtual unsafe global::Firebase.Firestore.IListenerRegistration? AddSnapshotListener (global::Java.Util.Concurrent.IExecutor? executor, global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
        {
            // Three-argument overload in the order executor, metadataChanges, listener. This order
            // must match both the __args slots and the signature string passed to
            // InvokeVirtualObjectMethod.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) executor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [1] = new JniArgumentValue (metadataChanges == null ? IntPtr.Zero : metadataChanges.Handle);
                __args [2] = new JniArgumentValue (((global::Java.Lang.Object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSnapshotListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All three managed arguments are held alive until after the call, including the
                // path where Java throws.
                GC.KeepAlive (executor);
                GC.KeepAlive (metadataChanges);
                GC.KeepAlive (listener);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the (Executor, MetadataChanges, EventListener) overload. Its
        /// Func has five IntPtr inputs and an IntPtr result.
        /// </summary>
        static Delegate GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
        {
            if (cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
                cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
            return cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
        }

        /// <summary>
        /// Unwraps the three handles with DoNotTransfer and returns the managed overload's
        /// registration as a new local reference.
        /// </summary>
        static IntPtr n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_metadataChanges, IntPtr native_listener)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddSnapshotListener (executor, metadataChanges, listener));
        }

        #pragma warning disable CA1416
        [Register ("collection", "(Ljava/lang/String;)Lcom/google/firebase/firestore/CollectionReference;", "GetCollection_Ljava_lang_String_Handler")]
        public virtual unsafe global::Firebase.Firestore.CollectionReference? Collection (string? collectionPath)
        {
            // The managed string is copied into a new Java string before the try block. The
            // finally block deletes that local reference even if the Java call throws, which keeps
            // long-running code from filling the JNI local reference table.
            IntPtr native_collectionPath = JNIEnv.NewString (collectionPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_collectionPath);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("collection.(Ljava/lang/String;)Lcom/google/firebase/firestore/CollectionReference;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.CollectionReference>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the temporary Java string needs cleanup. The returned collection reference
                // was already taken over by the GetObject call with TransferLocalRef.
                JNIEnv.DeleteLocalRef (native_collectionPath);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for collection(String) callbacks.
        /// </summary>
        static Delegate GetCollection_Ljava_lang_String_Handler ()
        {
            if (cb_collection_Ljava_lang_String_ == null)
                cb_collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Collection_Ljava_lang_String_);
            return cb_collection_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string into a managed string without deleting it, since the
        /// Java caller owns it, then returns the managed result as a local reference.
        /// </summary>
        static IntPtr n_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collectionPath)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? collectionPath = JNIEnv.GetString (native_collectionPath, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Collection (collectionPath));
        }

        #pragma warning disable CA1416
        [Register ("delete", "()Lcom/google/android/gms/tasks/Task;", "GetDeleteHandler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Delete ()
        {
            // No arguments, so a null argument pointer is passed. The Java Task is wrapped as
            // Android.Gms.Tasks.Task; the delete itself completes through that task, not within
            // this call.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("delete.()Lcom/google/android/gms/tasks/Task;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for delete callbacks.
        /// </summary>
        static Delegate GetDeleteHandler ()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Delete);
            return cb_delete;
        }

        /// <summary>
        /// Forwards a Java delete call to the managed Delete and returns its Task as a new local
        /// reference, or zero when Delete returns null.
        /// </summary>
        static IntPtr n_Delete (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Delete ());
        }

        #pragma warning disable CA1416
        [Register ("get", "()Lcom/google/android/gms/tasks/Task;", "GetGetHandler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Get ()
        {
            // Calls get() with no arguments and wraps the returned Task; the document snapshot
            // arrives later through that task.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Lcom/google/android/gms/tasks/Task;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the no-argument get callback. It is kept apart from the Source
        /// overload's delegate because the arities differ.
        /// </summary>
        static Delegate GetGetHandler ()
        {
            if (cb_get == null)
                cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
            return cb_get;
        }

        /// <summary>
        /// Reverse path for get(): calls the managed Get and converts its Task to a local
        /// reference.
        /// </summary>
        static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Get ());
        }

        #pragma warning disable CA1416
        [Register ("get", "(Lcom/google/firebase/firestore/Source;)Lcom/google/android/gms/tasks/Task;", "GetGet_Lcom_google_firebase_firestore_Source_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Get (global::Firebase.Firestore.Source? source)
        {
            // Passes the source object's handle, or IntPtr.Zero for null, as the only argument,
            // then wraps the resulting Task.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Lcom/google/firebase/firestore/Source;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps source alive until the Java call returns.
                GC.KeepAlive (source);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for the get(Source) callback.
        /// </summary>
        static Delegate GetGet_Lcom_google_firebase_firestore_Source_Handler ()
        {
            if (cb_get_Lcom_google_firebase_firestore_Source_ == null)
                cb_get_Lcom_google_firebase_firestore_Source_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_google_firebase_firestore_Source_);
            return cb_get_Lcom_google_firebase_firestore_Source_;
        }

        /// <summary>
        /// Wraps the incoming source handle without owning it and forwards it to the managed Get
        /// overload.
        /// </summary>
        static IntPtr n_Get_Lcom_google_firebase_firestore_Source_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Firebase.Firestore.Source? source = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (native_source, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Get (source));
        }

        #pragma warning disable CA1416
        [Register ("set", "(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetSet_Ljava_lang_Object_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Set (global::Java.Lang.Object? data)
        {
            // data can be any Java.Lang.Object. Only its handle crosses to Java, so it must
            // already be a Java-side object; nothing here converts plain managed values.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the data wrapper alive so its Java object remains valid throughout the set
                // call.
                GC.KeepAlive (data);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for set(Object) callbacks.
        /// </summary>
        static Delegate GetSet_Ljava_lang_Object_Handler ()
        {
            if (cb_set_Ljava_lang_Object_ == null)
                cb_set_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_Object_);
            return cb_set_Ljava_lang_Object_;
        }

        /// <summary>
        /// Wraps the incoming data handle as a general Java.Lang.Object and calls the managed Set
        /// with it.
        /// </summary>
        static IntPtr n_Set_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Set (data));
        }

        #pragma warning disable CA1416
        [Register ("set", "(Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/android/gms/tasks/Task;", "GetSet_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Set (global::Java.Lang.Object? data, global::Firebase.Firestore.SetOptions? options)
        {
            // Passes data and options in Java signature order. A null options passes IntPtr.Zero
            // instead of selecting the one-argument overload.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
                __args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both managed arguments are kept alive until the Java call has finished.
                GC.KeepAlive (data);
                GC.KeepAlive (options);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for set(Object, SetOptions) callbacks.
        /// </summary>
        static Delegate GetSet_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler ()
        {
            if (cb_set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ == null)
                cb_set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_);
            return cb_set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
        }

        /// <summary>
        /// Unwraps data and options without ownership and forwards them to the two-argument managed
        /// Set.
        /// </summary>
        static IntPtr n_Set_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_options)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Firestore.SetOptions? options = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Set (data, options));
        }

        #pragma warning disable CA1416
        [Register ("update", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetUpdate_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Update (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
        {
            // The params array is copied into a new Java Object[] of the same length before the
            // call. For example, Update(path, v, a, b) yields a two-element Java array holding a
            // and b as the third JNI argument. The managed array is created empty when no extra
            // arguments are given, but is null when the caller passes null explicitly.
            IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (fieldPath == null ? IntPtr.Zero : fieldPath.Handle);
                __args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                __args [2] = new JniArgumentValue (native_moreFieldsAndValues);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("update.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // After the call, CopyArray writes the Java array's elements back into the managed
                // array, so any element the Java side replaced becomes visible to the caller. The
                // local reference is then deleted. Both steps are skipped when the managed array
                // is null.
                if (moreFieldsAndValues != null) {
                    JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
                    JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
                }

                // fieldPath, value and the managed array all stay reachable until the Java call
                // and copy-back are done.
                GC.KeepAlive (fieldPath);
                GC.KeepAlive (value);
                GC.KeepAlive (moreFieldsAndValues);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for update(FieldPath, Object, Object[]) callbacks.
        /// </summary>
        static Delegate GetUpdate_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
        {
            if (cb_update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
                cb_update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_);
            return cb_update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// Copies the incoming Java array into a new managed array and calls the managed Update. An
        /// override may change that array's elements, so the contents are copied back into the Java
        /// array before returning.
        /// </summary>
        static IntPtr n_Update_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath, IntPtr native_value, IntPtr native_moreFieldsAndValues)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object?[]? moreFieldsAndValues = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
            // The return handle is computed before the copy-back, so the result is fixed even if
            // copying the elements changes nothing else.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (fieldPath, value, moreFieldsAndValues));
            if (moreFieldsAndValues != null)
                JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
            return __ret;
        }

        #pragma warning disable CA1416
        [Register ("update", "(Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "GetUpdate_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Update (string? field, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
        {
            // Both the field string and the extra-arguments array become new Java local references
            // up front. The finally block releases both, so neither leaks when the call throws.
            IntPtr native_field = JNIEnv.NewString (field);
            IntPtr native_moreFieldsAndValues = JNIEnv.NewArray (moreFieldsAndValues);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_field);
                __args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                __args [2] = new JniArgumentValue (native_moreFieldsAndValues);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("update.(Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // field was passed as a freshly created Java string rather than a wrapper handle,
                // so it is deleted here instead of being kept alive. The array copy-back and
                // delete happen only when the managed array is non-null, matching the FieldPath
                // overload.
                JNIEnv.DeleteLocalRef (native_field);
                if (moreFieldsAndValues != null) {
                    JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
                    JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
                }

                // Only the Java.Lang.Object arguments and the managed array need GC.KeepAlive; the
                // managed string has no Java peer to protect.
                GC.KeepAlive (value);
                GC.KeepAlive (moreFieldsAndValues);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for update(String, Object, Object[]) callbacks.
        /// </summary>
        static Delegate GetUpdate_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
        {
            if (cb_update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
                cb_update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
            return cb_update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// Converts the field string, value and array from their Java handles, calls the managed
        /// Update, then copies any element changes from the managed array back into the Java array.
        /// </summary>
        static IntPtr n_Update_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_value, IntPtr native_moreFieldsAndValues)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object?[]? moreFieldsAndValues = (global::Java.Lang.Object?[]?) JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (field, value, moreFieldsAndValues));
            if (moreFieldsAndValues != null)
                JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
            return __ret;
        }

        #pragma warning disable CA1416
        [Register ("update", "(Ljava/util/Map;)Lcom/google/android/gms/tasks/Task;", "GetUpdate_Ljava_util_Map_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task? Update (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? data)
        {
            // JavaDictionary builds a Java map from the managed dictionary and returns it as a
            // local reference, which the finally block deletes after the call. Entries reach Java
            // through that map, keyed by the dictionary's strings.
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("update.(Ljava/util/Map;)Lcom/google/android/gms/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The map's local reference is released whether or not the Java call succeeds. The
                // dictionary itself is kept alive until then as well.
                JNIEnv.DeleteLocalRef (native_data);
                GC.KeepAlive (data);
            }
        }
        #pragma warning restore CA1416

        /// <summary>
        /// Caches the delegate for update(Map) callbacks.
        /// </summary>
        static Delegate GetUpdate_Ljava_util_Map_Handler ()
        {
            if (cb_update_Ljava_util_Map_ == null)
                cb_update_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Map_);
            return cb_update_Ljava_util_Map_;
        }

        /// <summary>
        /// Exposes the incoming Java map to managed code as an IDictionary over that handle,
        /// without taking ownership, and forwards it to the managed Update. The result returns to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_Update_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            global::Firebase.Firestore.DocumentReference __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Update (data));
        }
    }
}
