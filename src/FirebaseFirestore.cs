/*
 * Exposes the Java document-database client to .NET by pairing each Java method with a managed
 * member. Each member packs its arguments into a stack buffer of JNI values, calls the Java method
 * through the shared _members lookup using a "name.signature" id, and wraps the returned local
 * reference as a managed object. Each virtual member also has a cached delegate, a handler getter
 * named in its Register attribute, and a static n_ callback, so a Java call on a managed subclass
 * is routed back to the managed override. Strings, byte arrays and streams become temporary Java
 * local references that are released after the call, and GC.KeepAlive keeps managed arguments
 * reachable until Java returns. Static members carry an empty handler name and have no callback
 * path.
 */
using System;
using System.IO;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestore", DoNotGenerateAcw=true)]
	public class FirebaseFirestore : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate Java uses to reach n_GetApp. It stays null until GetGetAppHandler
		/// first runs, and every later request returns the same delegate.
		/// </summary>
		static Delegate cb_getApp;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on App's getter names this handler, so the runtime finds it by
		/// name when a managed subclass overrides App. Nothing in C# calls the handler or the
		/// callback below directly.
		/// </summary>
		static Delegate GetGetAppHandler ()
		{
			// The check and the assignment are not locked, so two threads may each build a
			// delegate. Both wrap the same static callback, and the last write wins.
			if (cb_getApp == null)
				cb_getApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApp);
			return cb_getApp;
		}

		/// <summary>
		/// Runs when Java calls getApp on an object whose managed type overrides App. It finds the
		/// managed wrapper for native__this with DoNotTransfer because Java still owns that
		/// reference, reads the virtual App so the override runs, and returns a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.App);
		}
#pragma warning restore 0169

		public virtual unsafe global::Firebase.FirebaseApp App {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='getApp' and count(parameter)=0]"
			[Register ("getApp", "()Lcom/google/firebase/FirebaseApp;", "GetGetAppHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. _members
				// resolves the Java method from this text, so it must match the Java method
				// exactly or the lookup fails at run time.
				const string __id = "getApp.()Lcom/google/firebase/FirebaseApp;";
				// A null argument buffer means no parameters. TransferLocalRef gives the returned
				// local reference to the managed wrapper, so this code must not delete it.
				return global::Java.Lang.Object.GetObject<global::Firebase.FirebaseApp> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the settings getter, filled lazily by the handler below, in the same
		/// way as the App cache.
		/// </summary>
		static Delegate cb_getFirestoreSettings;
#pragma warning disable 0169
		static Delegate GetGetFirestoreSettingsHandler ()
		{
			if (cb_getFirestoreSettings == null)
				cb_getFirestoreSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirestoreSettings);
			return cb_getFirestoreSettings;
		}

		/// <summary>
		/// Java-to-managed entry for getFirestoreSettings: the virtual FirestoreSettings getter
		/// runs on the managed peer, and its result goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFirestoreSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirestoreSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the settings setter, kept apart from the getter's cache because Java
		/// sees two separate methods.
		/// </summary>
		static Delegate cb_setFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_;
#pragma warning disable 0169
		static Delegate GetSetFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_Handler ()
		{
			if (cb_setFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_ == null)
				cb_setFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_);
			return cb_setFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_;
		}

		/// <summary>
		/// Callback for Java's setFirestoreSettings on a managed subclass. Both the target and the
		/// settings argument are wrapped with DoNotTransfer because Java keeps ownership of them.
		/// The assignment then runs the managed setter, which by default calls straight back into
		/// Java.
		/// </summary>
		static void n_SetFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.FirebaseFirestoreSettings settings = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.FirestoreSettings = settings;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go directly to the Java getter and setter, and nothing is cached in
		/// this class, so every read makes a fresh Java call.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.FirebaseFirestoreSettings FirestoreSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='getFirestoreSettings' and count(parameter)=0]"
			[Register ("getFirestoreSettings", "()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;", "GetGetFirestoreSettingsHandler")]
			get {
				const string __id = "getFirestoreSettings.()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;";
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestoreSettings> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register entry, which ties Java's setFirestoreSettings to the
			// setter's handler separately from the getter.
			[Register ("setFirestoreSettings", "(Lcom/google/firebase/firestore/FirebaseFirestoreSettings;)V", "GetSetFirestoreSettings_Lcom_google_firebase_firestore_FirebaseFirestoreSettings_Handler")]
			set {
				const string __id = "setFirestoreSettings.(Lcom/google/firebase/firestore/FirebaseFirestoreSettings;)V";
				try {
					// One slot for the single parameter in the signature. The buffer lives on the
					// stack and is valid only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed settings wrapper reachable until the Java call returns.
					// Without this, the collector could finalize the wrapper and release its Java
					// reference while Java was still using the raw handle stored in the buffer.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static, so its Register entry has no handler and there is no callback, because Java
		/// never routes a static call to a managed override. Every read calls getInstance on the
		/// Java class and wraps the object Java returns.
		/// </summary>
		public static unsafe global::Firebase.Firestore.FirebaseFirestore Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/google/firebase/firestore/FirebaseFirestore;", "")]
			get {
				const string __id = "getInstance.()Lcom/google/firebase/firestore/FirebaseFirestore;";
				// StaticMethods invokes the static Java method with no receiver, and the null
				// buffer means no arguments.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Activity-plus-Runnable overload. Each of the three overloads has
		/// its own cache, because each is a distinct Java method.
		/// </summary>
		static Delegate cb_addSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetAddSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_Handler ()
		{
			if (cb_addSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_ == null)
				cb_addSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_);
			return cb_addSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java-side entry for the Activity overload. Wrapping both the activity and the runnable
		/// as their managed types makes the call below bind to the matching virtual overload, so a
		/// subclass override of this exact overload runs.
		/// </summary>
		static IntPtr n_AddSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_runnable)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			// The registration returned by the managed overload is handed back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddSnapshotsInSyncListener (activity, runnable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='addSnapshotsInSyncListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("addSnapshotsInSyncListener", "(Landroid/app/Activity;Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotsInSyncListener_Landroid_app_Activity_Ljava_lang_Runnable_Handler")]
		public virtual unsafe global::Firebase.Firestore.IListenerRegistration AddSnapshotsInSyncListener (global::Android.App.Activity activity, global::Java.Lang.IRunnable runnable)
		{
			// The full signature in this id picks the Activity overload on the Java side. The
			// other two overloads differ only in this text and their argument buffers.
			const string __id = "addSnapshotsInSyncListener.(Landroid/app/Activity;Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Activity already derives from Java.Lang.Object, so its handle is read
				// directly. Null becomes a zero handle.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				// The IRunnable must be implemented by a type derived from Java.Lang.Object.
				// Otherwise this cast throws InvalidCastException before any Java call is made.
				__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// __rm is a reference to the Java listener-registration object. The next line
				// gives its local reference to the managed wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returned as the IListenerRegistration interface, so GetObject builds an
				// interface wrapper around the Java object. This registration is what later
				// detaches the listener.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles went into the buffer, so both wrappers must stay reachable
				// until the Java method has returned.
				GC.KeepAlive (activity);
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Delegate cache for the runnable-only overload of AddSnapshotsInSyncListener.
		/// </summary>
		static Delegate cb_addSnapshotsInSyncListener_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetAddSnapshotsInSyncListener_Ljava_lang_Runnable_Handler ()
		{
			if (cb_addSnapshotsInSyncListener_Ljava_lang_Runnable_ == null)
				cb_addSnapshotsInSyncListener_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddSnapshotsInSyncListener_Ljava_lang_Runnable_);
			return cb_addSnapshotsInSyncListener_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java-to-managed entry for the one-argument overload. Only the runnable is wrapped before
		/// the managed virtual is called.
		/// </summary>
		static IntPtr n_AddSnapshotsInSyncListener_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSnapshotsInSyncListener (runnable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='addSnapshotsInSyncListener' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("addSnapshotsInSyncListener", "(Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotsInSyncListener_Ljava_lang_Runnable_Handler")]
		public virtual unsafe global::Firebase.Firestore.IListenerRegistration AddSnapshotsInSyncListener (global::Java.Lang.IRunnable runnable)
		{
			// This signature has no Activity or Executor parameter, so the buffer needs one slot.
			const string __id = "addSnapshotsInSyncListener.(Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same cast rule applies: a runnable not derived from Java.Lang.Object throws
				// here. Null is passed as a zero handle.
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the runnable wrapper until Java has taken its own reference during the
				// call.
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Delegate cache for the Executor-plus-Runnable overload, the third registered signature
		/// of this Java method.
		/// </summary>
		static Delegate cb_addSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetAddSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_Handler ()
		{
			if (cb_addSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_ == null)
				cb_addSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_);
			return cb_addSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Java Executor and Runnable as managed interfaces with DoNotTransfer, then
		/// calls the two-argument managed overload that takes an IExecutor. A subclass override of
		/// that overload therefore receives Java's call.
		/// </summary>
		static IntPtr n_AddSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_runnable)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSnapshotsInSyncListener (executor, runnable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='addSnapshotsInSyncListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("addSnapshotsInSyncListener", "(Ljava/util/concurrent/Executor;Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotsInSyncListener_Ljava_util_concurrent_Executor_Ljava_lang_Runnable_Handler")]
		public virtual unsafe global::Firebase.Firestore.IListenerRegistration AddSnapshotsInSyncListener (global::Java.Util.Concurrent.IExecutor executor, global::Java.Lang.IRunnable runnable)
		{
			// The slot order must follow the signature: the executor goes in slot 0 and the
			// runnable in slot 1. Swapping them would pass objects of the wrong Java types.
			const string __id = "addSnapshotsInSyncListener.(Ljava/util/concurrent/Executor;Ljava/lang/Runnable;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// IExecutor, like IRunnable, must be backed by a Java.Lang.Object subclass for
				// this cast to succeed.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned registration is wrapped exactly as in the other two overloads, so
				// callers can treat all three results the same way.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until after the Java call, in the same order they
				// were packed.
				GC.KeepAlive (executor);
				GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Delegate cache for the batch handler, created on first request.
		/// </summary>
		static Delegate cb_batch;
#pragma warning disable 0169
		static Delegate GetBatchHandler ()
		{
			if (cb_batch == null)
				cb_batch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Batch);
			return cb_batch;
		}

		/// <summary>
		/// Java-to-managed entry for batch(). It calls the managed virtual Batch so an override can
		/// supply its own WriteBatch.
		/// </summary>
		static IntPtr n_Batch (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Batch ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='batch' and count(parameter)=0]"
		[Register ("batch", "()Lcom/google/firebase/firestore/WriteBatch;", "GetBatchHandler")]
		public virtual unsafe global::Firebase.Firestore.WriteBatch Batch ()
		{
			// No arguments are sent. Each call asks Java for a write batch, and nothing here
			// commits it; that happens through the WriteBatch itself.
			const string __id = "batch.()Lcom/google/firebase/firestore/WriteBatch;";
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the clearPersistence handler.
		/// </summary>
		static Delegate cb_clearPersistence;
#pragma warning disable 0169
		static Delegate GetClearPersistenceHandler ()
		{
			if (cb_clearPersistence == null)
				cb_clearPersistence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ClearPersistence);
			return cb_clearPersistence;
		}

		/// <summary>
		/// Returns the managed override's Task to Java as a new local reference.
		/// </summary>
		static IntPtr n_ClearPersistence (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearPersistence ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='clearPersistence' and count(parameter)=0]"
		[Register ("clearPersistence", "()Lcom/google/android/gms/tasks/Task;", "GetClearPersistenceHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task ClearPersistence ()
		{
			// The result is an untyped Task. The caller must wait on it or attach listeners to
			// learn whether clearing succeeded, because this method returns as soon as Java hands
			// back the Task.
			const string __id = "clearPersistence.()Lcom/google/android/gms/tasks/Task;";
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the collection(String) handler.
		/// </summary>
		static Delegate cb_collection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCollection_Ljava_lang_String_Handler ()
		{
			if (cb_collection_Ljava_lang_String_ == null)
				cb_collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Collection_Ljava_lang_String_);
			return cb_collection_Ljava_lang_String_;
		}

		/// <summary>
		/// The path arrives as a Java string reference that Java still owns. GetString copies it
		/// into a managed string before the managed Collection runs.
		/// </summary>
		static IntPtr n_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collectionPath)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string collectionPath = JNIEnv.GetString (native_collectionPath, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Collection (collectionPath));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='collection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("collection", "(Ljava/lang/String;)Lcom/google/firebase/firestore/CollectionReference;", "GetCollection_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.CollectionReference Collection (string collectionPath)
		{
			// NewString builds a Java string local reference from the managed path. The finally
			// block below deletes it even if the Java call throws, so repeated calls do not pile
			// up local references.
			IntPtr native_collectionPath = JNIEnv.NewString (collectionPath);
			try {
				const string __id = "collection.(Ljava/lang/String;)Lcom/google/firebase/firestore/CollectionReference;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle goes straight into the buffer with no cast, because it is
				// already a raw JNI reference.
				__args [0] = new JniArgumentValue (native_collectionPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The CollectionReference wrapper takes over the returned local reference. Only
				// the argument reference is this method's to delete.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.CollectionReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so deleting the argument string cannot
				// affect the returned object.
				JNIEnv.DeleteLocalRef (native_collectionPath);
			}
		}

		/// <summary>
		/// Delegate cache for collectionGroup(String).
		/// </summary>
		static Delegate cb_collectionGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCollectionGroup_Ljava_lang_String_Handler ()
		{
			if (cb_collectionGroup_Ljava_lang_String_ == null)
				cb_collectionGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CollectionGroup_Ljava_lang_String_);
			return cb_collectionGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the collection id from Java into a managed string, then calls the virtual
		/// CollectionGroup on the managed peer.
		/// </summary>
		static IntPtr n_CollectionGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collectionId)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string collectionId = JNIEnv.GetString (native_collectionId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CollectionGroup (collectionId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='collectionGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("collectionGroup", "(Ljava/lang/String;)Lcom/google/firebase/firestore/Query;", "GetCollectionGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.Query CollectionGroup (string collectionId)
		{
			// The id is passed through unchanged as a Java string. Whatever rules Java applies to
			// it are checked on the Java side, not here.
			IntPtr native_collectionId = JNIEnv.NewString (collectionId);
			try {
				const string __id = "collectionGroup.(Ljava/lang/String;)Lcom/google/firebase/firestore/Query;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collectionId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The signature returns a Query rather than a CollectionReference, so the result
				// is wrapped as Query.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_collectionId);
			}
		}

		/// <summary>
		/// Delegate cache for disableNetwork.
		/// </summary>
		static Delegate cb_disableNetwork;
#pragma warning disable 0169
		static Delegate GetDisableNetworkHandler ()
		{
			if (cb_disableNetwork == null)
				cb_disableNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableNetwork);
			return cb_disableNetwork;
		}

		/// <summary>
		/// Java-to-managed entry for disableNetwork, returning the override's Task to Java.
		/// </summary>
		static IntPtr n_DisableNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisableNetwork ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='disableNetwork' and count(parameter)=0]"
		[Register ("disableNetwork", "()Lcom/google/android/gms/tasks/Task;", "GetDisableNetworkHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task DisableNetwork ()
		{
			// Returns at once with a Task for the change. The switch is complete only when that
			// Task finishes, and EnableNetwork below is the matching reverse call.
			const string __id = "disableNetwork.()Lcom/google/android/gms/tasks/Task;";
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for document(String).
		/// </summary>
		static Delegate cb_document_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDocument_Ljava_lang_String_Handler ()
		{
			if (cb_document_Ljava_lang_String_ == null)
				cb_document_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Document_Ljava_lang_String_);
			return cb_document_Ljava_lang_String_;
		}

		/// <summary>
		/// The document path is copied from a Java string that Java still owns, then passed to the
		/// managed Document.
		/// </summary>
		static IntPtr n_Document_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentPath)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string documentPath = JNIEnv.GetString (native_documentPath, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Document (documentPath));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='document' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("document", "(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentReference;", "GetDocument_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.DocumentReference Document (string documentPath)
		{
			// Same string lifetime as Collection: a local reference is created for the call and
			// deleted in finally.
			IntPtr native_documentPath = JNIEnv.NewString (documentPath);
			try {
				const string __id = "document.(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentReference;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_documentPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as DocumentReference per the signature, taking over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_documentPath);
			}
		}

		/// <summary>
		/// Delegate cache for enableNetwork.
		/// </summary>
		static Delegate cb_enableNetwork;
#pragma warning disable 0169
		static Delegate GetEnableNetworkHandler ()
		{
			if (cb_enableNetwork == null)
				cb_enableNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableNetwork);
			return cb_enableNetwork;
		}

		/// <summary>
		/// Java-to-managed entry for enableNetwork.
		/// </summary>
		static IntPtr n_EnableNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableNetwork ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='enableNetwork' and count(parameter)=0]"
		[Register ("enableNetwork", "()Lcom/google/android/gms/tasks/Task;", "GetEnableNetworkHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task EnableNetwork ()
		{
			// Mirrors DisableNetwork: no arguments, and an untyped Task comes back for the
			// asynchronous change.
			const string __id = "enableNetwork.()Lcom/google/android/gms/tasks/Task;";
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='com.google.firebase.FirebaseApp']]"
		[Register ("getInstance", "(Lcom/google/firebase/FirebaseApp;)Lcom/google/firebase/firestore/FirebaseFirestore;", "")]
		public static unsafe global::Firebase.Firestore.FirebaseFirestore GetInstance (global::Firebase.FirebaseApp app)
		{
			// Unlike the Instance property, this static call takes a specific app object. It has
			// no handler because static methods are never overridden from Java.
			try {
				const string __id = "getInstance.(Lcom/google/firebase/FirebaseApp;)Lcom/google/firebase/firestore/FirebaseFirestore;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The app handle fills the only slot, or zero for null.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : app.Handle);
				// Static invocation: no receiver is passed, only the argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the app wrapper reachable until Java has returned the instance.
				GC.KeepAlive (app);
			}
		}

		/// <summary>
		/// Delegate cache for getNamedQuery(String).
		/// </summary>
		static Delegate cb_getNamedQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNamedQuery_Ljava_lang_String_Handler ()
		{
			if (cb_getNamedQuery_Ljava_lang_String_ == null)
				cb_getNamedQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNamedQuery_Ljava_lang_String_);
			return cb_getNamedQuery_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the query name from Java, then calls the managed GetNamedQuery so an override can
		/// supply the Task.
		/// </summary>
		static IntPtr n_GetNamedQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNamedQuery (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='getNamedQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNamedQuery", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetGetNamedQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task GetNamedQuery (string name)
		{
			// The name becomes a Java string local reference for the call. The Task that comes
			// back carries the lookup result, so this method does not wait for it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "getNamedQuery.(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for the byte-array loadBundle overload.
		/// </summary>
		static Delegate cb_loadBundle_arrayB;
#pragma warning disable 0169
		static Delegate GetLoadBundle_arrayBHandler ()
		{
			if (cb_loadBundle_arrayB == null)
				cb_loadBundle_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadBundle_arrayB);
			return cb_loadBundle_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for loadBundle(byte[]). GetArray copies the Java bytes into a new
		/// managed array before the managed overload runs.
		/// </summary>
		static IntPtr n_LoadBundle_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bundleData)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bundleData = (byte[]) JNIEnv.GetArray (native_bundleData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted to a local reference first, so the copy-back below runs only
			// after the managed call has finished.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadBundle (bundleData));
			// Copies the managed bytes back into the Java array, so any change an override made is
			// visible to the Java caller. When bundleData is null, this copy-back is skipped.
			if (bundleData != null)
				JNIEnv.CopyArray (bundleData, native_bundleData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='loadBundle' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("loadBundle", "([B)Lcom/google/firebase/firestore/LoadBundleTask;", "GetLoadBundle_arrayBHandler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask LoadBundle (byte[] bundleData)
		{
			// NewArray copies the whole managed array into a new Java byte array. A bundle of n
			// bytes is therefore copied once into Java here and once back in the finally block.
			IntPtr native_bundleData = JNIEnv.NewArray (bundleData);
			try {
				const string __id = "loadBundle.([B)Lcom/google/firebase/firestore/LoadBundleTask;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bundleData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, the Java array is copied back into bundleData first, so
				// the managed array ends up holding whatever Java left in it. Only then is the
				// local reference deleted, because copying after deletion would read a released
				// reference.
				if (bundleData != null) {
					JNIEnv.CopyArray (native_bundleData, bundleData);
					JNIEnv.DeleteLocalRef (native_bundleData);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (bundleData);
			}
		}

		/// <summary>
		/// Delegate cache for the InputStream overload of loadBundle.
		/// </summary>
		static Delegate cb_loadBundle_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetLoadBundle_Ljava_io_InputStream_Handler ()
		{
			if (cb_loadBundle_Ljava_io_InputStream_ == null)
				cb_loadBundle_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadBundle_Ljava_io_InputStream_);
			return cb_loadBundle_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for loadBundle(InputStream).
		/// </summary>
		static IntPtr n_LoadBundle_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundleData)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a .NET Stream, so a managed
			// override reads Java's bundle data through the usual Stream API.
			global::System.IO.Stream bundleData = InputStreamInvoker.FromJniHandle (native_bundleData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadBundle (bundleData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='loadBundle' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("loadBundle", "(Ljava/io/InputStream;)Lcom/google/firebase/firestore/LoadBundleTask;", "GetLoadBundle_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask LoadBundle (global::System.IO.Stream bundleData)
		{
			// InputStreamAdapter wraps the .NET Stream as a Java InputStream and returns a local
			// reference. Java reads the bundle bytes through this wrapper rather than through a
			// copied array.
			IntPtr native_bundleData = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (bundleData);
			try {
				const string __id = "loadBundle.(Ljava/io/InputStream;)Lcom/google/firebase/firestore/LoadBundleTask;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bundleData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only this method's local reference to the adapter. KeepAlive then keeps
				// the managed Stream reachable up to this point.
				JNIEnv.DeleteLocalRef (native_bundleData);
				GC.KeepAlive (bundleData);
			}
		}

		/// <summary>
		/// Delegate cache for the ByteBuffer overload of loadBundle.
		/// </summary>
		static Delegate cb_loadBundle_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetLoadBundle_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_loadBundle_Ljava_nio_ByteBuffer_ == null)
				cb_loadBundle_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadBundle_Ljava_nio_ByteBuffer_);
			return cb_loadBundle_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// A Java ByteBuffer is already a Java object, so it is only looked up as a managed wrapper
		/// with DoNotTransfer; no bytes are copied.
		/// </summary>
		static IntPtr n_LoadBundle_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundleData)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer bundleData = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_bundleData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadBundle (bundleData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='loadBundle' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("loadBundle", "(Ljava/nio/ByteBuffer;)Lcom/google/firebase/firestore/LoadBundleTask;", "GetLoadBundle_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask LoadBundle (global::Java.Nio.ByteBuffer bundleData)
		{
			// No conversion step here: the buffer's existing handle is passed directly, so nothing
			// needs deleting in finally.
			try {
				const string __id = "loadBundle.(Ljava/nio/ByteBuffer;)Lcom/google/firebase/firestore/LoadBundleTask;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bundleData == null) ? IntPtr.Zero : bundleData.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// All three loadBundle overloads return the same LoadBundleTask wrapper type, so
				// progress and completion are handled the same way whichever input form is used.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bundleData);
			}
		}

		/// <summary>
		/// Delegate cache for runBatch.
		/// </summary>
		static Delegate cb_runBatch_Lcom_google_firebase_firestore_WriteBatch_Function_;
#pragma warning disable 0169
		static Delegate GetRunBatch_Lcom_google_firebase_firestore_WriteBatch_Function_Handler ()
		{
			if (cb_runBatch_Lcom_google_firebase_firestore_WriteBatch_Function_ == null)
				cb_runBatch_Lcom_google_firebase_firestore_WriteBatch_Function_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RunBatch_Lcom_google_firebase_firestore_WriteBatch_Function_);
			return cb_runBatch_Lcom_google_firebase_firestore_WriteBatch_Function_;
		}

		/// <summary>
		/// Wraps the Java batch function as the managed WriteBatch.IFunction interface with
		/// DoNotTransfer, then calls the managed RunBatch.
		/// </summary>
		static IntPtr n_RunBatch_Lcom_google_firebase_firestore_WriteBatch_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchFunction)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.WriteBatch.IFunction batchFunction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.WriteBatch.IFunction> (native_batchFunction, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RunBatch (batchFunction));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='runBatch' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.WriteBatch.Function']]"
		[Register ("runBatch", "(Lcom/google/firebase/firestore/WriteBatch$Function;)Lcom/google/android/gms/tasks/Task;", "GetRunBatch_Lcom_google_firebase_firestore_WriteBatch_Function_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task RunBatch (global::Firebase.Firestore.WriteBatch.IFunction batchFunction)
		{
			// Java receives only the handle of batchFunction. The managed function body runs
			// later, when Java calls it through that peer, so the function object must be a
			// Java.Lang.Object for the cast below to succeed.
			try {
				const string __id = "runBatch.(Lcom/google/firebase/firestore/WriteBatch$Function;)Lcom/google/android/gms/tasks/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((batchFunction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) batchFunction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Task reports the outcome of the batch run by Java. This method only
				// starts it.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (batchFunction);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument runTransaction.
		/// </summary>
		static Delegate cb_runTransaction_Lcom_google_firebase_firestore_Transaction_Function_;
#pragma warning disable 0169
		static Delegate GetRunTransaction_Lcom_google_firebase_firestore_Transaction_Function_Handler ()
		{
			if (cb_runTransaction_Lcom_google_firebase_firestore_Transaction_Function_ == null)
				cb_runTransaction_Lcom_google_firebase_firestore_Transaction_Function_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RunTransaction_Lcom_google_firebase_firestore_Transaction_Function_);
			return cb_runTransaction_Lcom_google_firebase_firestore_Transaction_Function_;
		}

		/// <summary>
		/// Java-to-managed entry for runTransaction(Function). The update function is wrapped as
		/// the managed Transaction.IFunction interface.
		/// </summary>
		static IntPtr n_RunTransaction_Lcom_google_firebase_firestore_Transaction_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateFunction)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Transaction.IFunction updateFunction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction.IFunction> (native_updateFunction, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RunTransaction (updateFunction));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='runTransaction' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.Transaction.Function']]"
		[Register ("runTransaction", "(Lcom/google/firebase/firestore/Transaction$Function;)Lcom/google/android/gms/tasks/Task;", "GetRunTransaction_Lcom_google_firebase_firestore_Transaction_Function_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
		public virtual unsafe global::Android.Gms.Tasks.Task RunTransaction (global::Firebase.Firestore.Transaction.IFunction updateFunction)
		{
			// The Java method is generic in TResult, but the managed signature returns a plain
			// Task. Callers therefore cast the value read from the completed Task to the type
			// their update function produces.
			try {
				const string __id = "runTransaction.(Lcom/google/firebase/firestore/Transaction$Function;)Lcom/google/android/gms/tasks/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((updateFunction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateFunction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Java runs the update function through its handle and reports the outcome through
				// this Task, not through a return value here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (updateFunction);
			}
		}

		/// <summary>
		/// Delegate cache for the runTransaction overload that also takes TransactionOptions.
		/// </summary>
		static Delegate cb_runTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_;
#pragma warning disable 0169
		static Delegate GetRunTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_Handler ()
		{
			if (cb_runTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_ == null)
				cb_runTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RunTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_);
			return cb_runTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_;
		}

		/// <summary>
		/// Wraps both the options and the update function with DoNotTransfer, then calls the
		/// two-argument managed overload so an override of that overload receives the call.
		/// </summary>
		static IntPtr n_RunTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options, IntPtr native_updateFunction)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.TransactionOptions options = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.TransactionOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Transaction.IFunction updateFunction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction.IFunction> (native_updateFunction, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RunTransaction (options, updateFunction));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='runTransaction' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.TransactionOptions'] and parameter[2][@type='com.google.firebase.firestore.Transaction.Function']]"
		[Register ("runTransaction", "(Lcom/google/firebase/firestore/TransactionOptions;Lcom/google/firebase/firestore/Transaction$Function;)Lcom/google/android/gms/tasks/Task;", "GetRunTransaction_Lcom_google_firebase_firestore_TransactionOptions_Lcom_google_firebase_firestore_Transaction_Function_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
		public virtual unsafe global::Android.Gms.Tasks.Task RunTransaction (global::Firebase.Firestore.TransactionOptions options, global::Firebase.Firestore.Transaction.IFunction updateFunction)
		{
			// Same generic-result rule as the one-argument overload. The options occupy slot 0 and
			// the function slot 1, matching the signature.
			try {
				const string __id = "runTransaction.(Lcom/google/firebase/firestore/TransactionOptions;Lcom/google/firebase/firestore/Transaction$Function;)Lcom/google/android/gms/tasks/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null options are sent as a zero handle, a Java null.
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				__args [1] = new JniArgumentValue ((updateFunction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateFunction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the Java call returns.
				GC.KeepAlive (options);
				GC.KeepAlive (updateFunction);
			}
		}

		/// <summary>
		/// Delegate cache for setIndexConfiguration(String).
		/// </summary>
		static Delegate cb_setIndexConfiguration_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIndexConfiguration_Ljava_lang_String_Handler ()
		{
			if (cb_setIndexConfiguration_Ljava_lang_String_ == null)
				cb_setIndexConfiguration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIndexConfiguration_Ljava_lang_String_);
			return cb_setIndexConfiguration_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the JSON text from Java into a managed string before calling the managed
		/// override.
		/// </summary>
		static IntPtr n_SetIndexConfiguration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIndexConfiguration (json));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='setIndexConfiguration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIndexConfiguration", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetSetIndexConfiguration_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Tasks.Task SetIndexConfiguration (string json)
		{
			// The JSON is passed unchanged as one Java string. Any parsing and validation happen
			// on the Java side, and the outcome is reported through the returned Task.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				const string __id = "setIndexConfiguration.(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='setLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLoggingEnabled", "(Z)V", "")]
		public static unsafe void SetLoggingEnabled (bool logging)
		{
			// Static and non-virtual, so there is no handler or callback. The bool goes into the
			// buffer as a JNI boolean, and no KeepAlive is needed because no managed object is
			// passed.
			const string __id = "setLoggingEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logging);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Delegate cache for terminate.
		/// </summary>
		static Delegate cb_terminate;
#pragma warning disable 0169
		static Delegate GetTerminateHandler ()
		{
			if (cb_terminate == null)
				cb_terminate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Terminate);
			return cb_terminate;
		}

		/// <summary>
		/// Java-to-managed entry for terminate, returning the override's Task as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Terminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Terminate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='terminate' and count(parameter)=0]"
		[Register ("terminate", "()Lcom/google/android/gms/tasks/Task;", "GetTerminateHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task Terminate ()
		{
			// Returns an untyped Task for the asynchronous shutdown. This wrapper keeps no state
			// of its own, so nothing on the managed side changes when it is called.
			const string __id = "terminate.()Lcom/google/android/gms/tasks/Task;";
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_useEmulator_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetUseEmulator_Ljava_lang_String_IHandler ()
		{
			if (cb_useEmulator_Ljava_lang_String_I == null)
				cb_useEmulator_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UseEmulator_Ljava_lang_String_I);
			return cb_useEmulator_Ljava_lang_String_I;
		}

		/// <summary>
		/// The host arrives as a Java string and is copied. The port is a plain JNI int that needs
		/// no lookup or ownership handling.
		/// </summary>
		static void n_UseEmulator_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string host = JNIEnv.GetString (native_host, JniHandleOwnership.DoNotTransfer);
			__this.UseEmulator (host, port);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='useEmulator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("useEmulator", "(Ljava/lang/String;I)V", "GetUseEmulator_Ljava_lang_String_IHandler")]
		public virtual unsafe void UseEmulator (string host, int port)
		{
			// Only the host needs a local reference; the port is copied by value into the second
			// slot. For example, a host name and port 8080 fill slots 0 and 1, and the host
			// reference is deleted in finally.
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				const string __id = "useEmulator.(Ljava/lang/String;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (port);
				// Void call, so there is no result to wrap; only the argument reference is
				// released.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_host);
			}
		}

		/// <summary>
		/// Delegate cache for waitForPendingWrites.
		/// </summary>
		static Delegate cb_waitForPendingWrites;
#pragma warning disable 0169
		static Delegate GetWaitForPendingWritesHandler ()
		{
			if (cb_waitForPendingWrites == null)
				cb_waitForPendingWrites = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WaitForPendingWrites);
			return cb_waitForPendingWrites;
		}

		/// <summary>
		/// Java-to-managed entry for waitForPendingWrites.
		/// </summary>
		static IntPtr n_WaitForPendingWrites (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.FirebaseFirestore __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitForPendingWrites ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestore']/method[@name='waitForPendingWrites' and count(parameter)=0]"
		[Register ("waitForPendingWrites", "()Lcom/google/android/gms/tasks/Task;", "GetWaitForPendingWritesHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task WaitForPendingWrites ()
		{
			// No arguments. The returned Task is how the caller learns when the pending writes are
			// done, since this call does not block.
			const string __id = "waitForPendingWrites.()Lcom/google/android/gms/tasks/Task;";
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds every member lookup in this class to the Java class name given here. Every __id
		/// above is resolved against this one shared static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestore", typeof (FirebaseFirestore));
		/// <summary>
		/// Returning the shared _members lets base-class code resolve this class's Java members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Handle of the Java class object that _members holds, available to other code in the
		/// assembly for class-level JNI use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType let Java.Lang.Object compare an instance's real type
		/// with this class. Java.Interop uses that comparison to choose between virtual and
		/// non-virtual Java calls when a managed subclass overrides a member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when an existing Java object is wrapped, as GetObject does for the values returned
		/// above. The transfer argument says whether the new wrapper takes over the given
		/// reference.
		/// </summary>
		protected FirebaseFirestore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
