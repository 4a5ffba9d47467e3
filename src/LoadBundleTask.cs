/*
 * Exposes a Java Firestore bundle-loading task to C# in both directions. Outgoing calls pack
 * arguments into stack-allocated JNI values, invoke the Java method named by a "name.signature"
 * key through the shared _members table, and wrap any returned reference as a managed peer.
 * Incoming calls come from Java when a managed subclass overrides a member. The Register attribute
 * names a Get…Handler method, which builds and caches a delegate to a static n_ callback; that
 * callback turns raw handles back into peers and calls the C# member. All state is static: the
 * _members table and one lazily filled delegate field per callback.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Firebase.Firestore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/LoadBundleTask", DoNotGenerateAcw=true)]
	public class LoadBundleTask : global::Android.Gms.Tasks.Task {
		/// <summary>
		/// Untyped result for the base Task contract. It calls the erased Java signature
		/// ()Ljava/lang/Object; through InvokeAbstractObjectMethod, which always dispatches
		/// virtually on the Java object, and wraps the reply as a plain Java.Lang.Object. Its
		/// Register entry names the same handler as the typed Result getter, so Java calls through
		/// either getResult signature arrive at n_GetResult.
		/// </summary>
		protected override unsafe global::Java.Lang.Object? RawResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. A zero handle comes back as null rather than as a wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResult.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle. It reads the
		/// handle from _members instead of looking the class up again, so it is valid as soon as
		/// the type initializer has built _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table that every invocation in this class uses to turn
		/// "name.signature" keys into Java method IDs. The same table also yields the class handle
		/// and the managed type in the two properties below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type
		/// to the binding base class. Both come from _members, so they always describe the same
		/// pair of classes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(LoadBundleTask) passed when _members is constructed at the
		/// end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base whether the wrapper takes over
		/// the handle, as with the TransferLocalRef used by the GetObject calls below, or only
		/// borrows it. No public constructor is declared, so C# code obtains instances only from
		/// Java calls.
		/// </summary>
		protected LoadBundleTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate for the getException callback. It stays null until GetGetExceptionHandler first
		/// runs and is then reused on every later lookup.
		/// </summary>
		static Delegate? cb_getException;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Exception, so it is found by
		/// name rather than called from C#. On first use it wraps n_GetException in a delegate
		/// whose shape matches that method: two pointers in, one handle out.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetGetExceptionHandler ()
		{
			// The null test confines creation to the first lookup; later lookups return the stored
			// delegate unchanged.
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
			return cb_getException;
		}

		/// <summary>
		/// Runs when Java calls getException on an object whose managed type overrides Exception.
		/// native__this is borrowed (DoNotTransfer) because the JNI frame owns it. The managed
		/// result is returned to Java as a new local reference, or zero when it is null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Exception);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the failure recorded on the Java task, or null when getException returns null.
		/// The wrapper takes ownership of the returned local reference.
		/// </summary>
		public override unsafe global::Java.Lang.Exception? Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='getException' and count(parameter)=0]"
			[Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";
				// Unlike RawResult's abstract call, the virtual form lets _members call Java's
				// getException non-virtually when this object is a managed subclass. An override
				// that reads base.Exception therefore reaches Java instead of bouncing back into
				// itself through n_GetException.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the isCanceled callback, created on first lookup by GetIsCanceledHandler
		/// and kept afterwards.
		/// </summary>
		static Delegate? cb_isCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on IsCanceled. It builds the boolean-returning
		/// delegate to n_IsCanceled once and hands back the stored instance on every later call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Java's entry into a managed IsCanceled override. The bool crosses JNI as a primitive, so
		/// only the target object needs converting, and no reference is created for the return.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCanceled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java task's cancelled flag. A primitive result needs no peer wrapping and
		/// leaves no local reference to release.
		/// </summary>
		public override unsafe bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='isCanceled' and count(parameter)=0]"
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				const string __id = "isCanceled.()Z";
				// No argument buffer is needed, so null is passed as the argument pointer. The
				// boolean invocation returns the Java value directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for the isComplete callback, filled lazily by GetIsCompleteHandler.
		/// </summary>
		static Delegate? cb_isComplete;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on IsComplete. It creates the n_IsComplete
		/// delegate on the first request and reuses it afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetIsCompleteHandler ()
		{
			if (cb_isComplete == null)
				cb_isComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
			return cb_isComplete;
		}

		/// <summary>
		/// Java reaches this only through a managed override of IsComplete. It resolves the
		/// borrowed this handle to its peer and returns the property's value unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsComplete;
		}
#pragma warning restore 0169

		/// <summary>
		/// True once the Java task has finished. Under the Play services Task contract this
		/// includes finishing by failure or cancellation, so it can be true while IsSuccessful is
		/// false.
		/// </summary>
		public override unsafe bool IsComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='isComplete' and count(parameter)=0]"
			[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				const string __id = "isComplete.()Z";
				// Same zero-argument boolean path as IsCanceled, keyed by the isComplete signature
				// string.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for the isSuccessful callback, stored on first use.
		/// </summary>
		static Delegate? cb_isSuccessful;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the Register attribute on IsSuccessful. The first call builds the
		/// delegate to n_IsSuccessful, and later calls return it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccessful);
			return cb_isSuccessful;
		}

		/// <summary>
		/// Converts the borrowed native__this into the managed peer and returns that instance's
		/// IsSuccessful, which may be a managed override.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSuccessful;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java whether the task finished with a result rather than a failure or cancellation.
		/// As with the other flags, no reference handling is involved.
		/// </summary>
		public override unsafe bool IsSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='isSuccessful' and count(parameter)=0]"
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get {
				const string __id = "isSuccessful.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Shared cache for the getResult callback. Both the typed Result getter and RawResult name
		/// GetGetResultHandler in their Register attributes, so one delegate serves both Java
		/// signatures.
		/// </summary>
		static Delegate? cb_getResult;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate to n_GetResult on its first lookup and returns the stored one after
		/// that.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Returns the typed Result of the managed instance even when Java called the erased
		/// Object-returning signature. A LoadBundleTaskProgress is a Java object, so either caller
		/// can accept it. A null Result becomes a zero handle.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setResult, which backs the Result setter.
		/// </summary>
		static Delegate? cb_setResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Result setter. It creates the
		/// void-returning delegate to n_SetResult… once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetSetResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_Handler ()
		{
			if (cb_setResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ == null)
				cb_setResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_);
			return cb_setResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_;
		}

		/// <summary>
		/// Java-to-managed path for setResult. Both the target and the incoming progress handle are
		/// borrowed, so neither is released here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void n_SetResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_result yields null, so Result can be assigned null from Java.
			var result = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.Result = result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed view of the task's progress value. The getter calls getResult with the
		/// LoadBundleTaskProgress signature rather than the erased one used by RawResult.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.LoadBundleTaskProgress? Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Lcom/google/firebase/firestore/LoadBundleTaskProgress;", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()Lcom/google/firebase/firestore/LoadBundleTaskProgress;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the progress wrapper; a Java null
				// produces a C# null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.LoadBundleTaskProgress']]"
			[Register ("setResult", "(Lcom/google/firebase/firestore/LoadBundleTaskProgress;)V", "GetSetResult_Lcom_google_firebase_firestore_LoadBundleTaskProgress_Handler")]
			set {
				// The setter passes value's handle, or a Java null when value is null, to
				// setResult.
				const string __id = "setResult.(Lcom/google/firebase/firestore/LoadBundleTaskProgress;)V";
				try {
					// One-slot argument buffer on the stack. It lives only as long as this call,
					// which is all the JNI invocation needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its wrapper
					// cannot be collected and its handle released while Java still reads the
					// argument. The finally block does this even if the call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for the Activity-plus-listener form of addOnCompleteListener.
		/// </summary>
		static Delegate? cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on the two-argument AddOnCompleteListener(Activity,
		/// …). It wraps n_AddOnCompleteListener… with the three-pointer, handle-returning shape on
		/// first use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		/// <summary>
		/// Called from Java on a managed override. The activity and listener handles are borrowed
		/// and turned into peers. The ! operators pass them on even when Java supplied null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_onCompleteListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var onCompleteListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_onCompleteListener, JniHandleOwnership.DoNotTransfer);
			// The Task returned by the managed override goes back to Java as a fresh local
			// reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AddOnCompleteListener (activity!, onCompleteListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnCompleteListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnCompleteListener onCompleteListener)
		{
			// The key combines the method name with its full JNI signature. This lets _members
			// tell this overload apart from the other two addOnCompleteListener forms that share
			// the name.
			const string __id = "addOnCompleteListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments must appear in the Java parameter order given in the signature:
				// activity first, then the listener. A null activity is sent as a Java null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				// The listener is an interface, so it is cast to Java.Lang.Object to reach its
				// handle. An implementation that does not derive from Java.Lang.Object fails this
				// cast with InvalidCastException.
				__args [1] = new JniArgumentValue ((onCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCompleteListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Task that Java returns is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments are kept alive until Java has returned, since Java holds only
				// their raw handles during the call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onCompleteListener);
			}
		}

		/// <summary>
		/// Delegate for the single-listener addOnCompleteListener callback.
		/// </summary>
		static Delegate? cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on
		/// AddOnCompleteListener(IOnCompleteListener). It creates the delegate to
		/// n_AddOnCompleteListener… once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		/// <summary>
		/// Java's route into a managed override of the listener-only overload. The borrowed
		/// listener handle becomes a peer before the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onCompleteListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onCompleteListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_onCompleteListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnCompleteListener (onCompleteListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnCompleteListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnCompleteListener (global::Android.Gms.Tasks.IOnCompleteListener onCompleteListener)
		{
			// Listener-only overload. Under the Play services Task contract the listener runs on
			// the main thread, but this wrapper only forwards the handle.
			const string __id = "addOnCompleteListener.(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object for its handle, and null is sent as a
				// Java null.
				__args [0] = new JniArgumentValue ((onCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCompleteListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Task that Java returns and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (onCompleteListener);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-listener addOnCompleteListener callback.
		/// </summary>
		static Delegate? cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the Register attribute on the executor overload. On the first lookup it binds
		/// n_AddOnCompleteListener_Ljava_util_concurrent_Executor… to a delegate and stores it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		/// <summary>
		/// Turns the borrowed executor and listener handles into peers, then calls the managed
		/// override. Its Task is returned to Java as a new local reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_onCompleteListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var onCompleteListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_onCompleteListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnCompleteListener (executor!, onCompleteListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnCompleteListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnCompleteListener onCompleteListener)
		{
			// Executor overload. The Java executor, rather than a default thread, decides where
			// the listener runs.
			const string __id = "addOnCompleteListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor is an interface, so it is cast to Java.Lang.Object to get its
				// handle. This needs an implementation derived from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((onCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCompleteListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Task result is wrapped and owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both the executor and the listener stay reachable until the JNI call returns.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (onCompleteListener);
			}
		}

		/// <summary>
		/// Delegate for the Activity-plus-listener addOnFailureListener callback.
		/// </summary>
		static Delegate? cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddOnFailureListener(Activity, …). It creates the
		/// delegate to the matching n_ method on first request.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		/// <summary>
		/// Java-side override entry. It converts the borrowed activity and failure-listener
		/// handles, calls the managed method, and returns its Task as a local reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_onFailureListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var onFailureListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_onFailureListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnFailureListener (activity!, onFailureListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnFailureListener onFailureListener)
		{
			// Activity-scoped failure listener. The arguments follow the signature's order: the
			// activity first, then the listener.
			const string __id = "addOnFailureListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				// The failure listener reaches Java through its Java.Lang.Object handle; null is
				// sent as a Java null.
				__args [1] = new JniArgumentValue ((onFailureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFailureListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Task wrapper takes over the local reference that Java produced.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the activity and the listener alive for the duration of the Java call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onFailureListener);
			}
		}

		/// <summary>
		/// Delegate for the single-argument addOnFailureListener callback.
		/// </summary>
		static Delegate? cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up from the Register attribute on AddOnFailureListener(IOnFailureListener). It
		/// caches its delegate after the first call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		/// <summary>
		/// Called by Java for a managed override. Only the listener needs converting besides the
		/// target object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFailureListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onFailureListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_onFailureListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnFailureListener (onFailureListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.Gms.Tasks.IOnFailureListener onFailureListener)
		{
			// Listener-only failure overload. The call packs one argument and returns the Task
			// that Java gives back.
			const string __id = "addOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface cast yields the listener's Java handle, or zero for null.
				__args [0] = new JniArgumentValue ((onFailureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFailureListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapping with TransferLocalRef releases the local reference once the peer holds
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (onFailureListener);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-listener addOnFailureListener callback.
		/// </summary>
		static Delegate? cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved through the Register attribute on the executor form of AddOnFailureListener. It
		/// binds the delegate once and reuses it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		/// <summary>
		/// Converts both borrowed handles into peers before calling the managed override, then
		/// hands Java a new local reference to the result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_onFailureListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var onFailureListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_onFailureListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnFailureListener (executor!, onFailureListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnFailureListener onFailureListener)
		{
			// Executor-driven failure listener. The executor and listener are passed in signature
			// order.
			const string __id = "addOnFailureListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor's handle is reached through a Java.Lang.Object cast, as in the
				// other executor overloads.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((onFailureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFailureListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Task and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both references stay alive until the Java method has returned.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (onFailureListener);
			}
		}

		/// <summary>
		/// Delegate for the Activity-plus-listener addOnProgressListener callback.
		/// </summary>
		static Delegate? cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on AddOnProgressListener(Activity,
		/// IOnProgressListener). It creates the delegate to n_AddOnProgressListener… on first use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_ == null)
				cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_);
			return cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_;
		}

		/// <summary>
		/// Java's path into a managed progress-listener override. The listener is resolved as the
		/// Firestore IOnProgressListener rather than a Play services listener type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (activity!, listener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.firestore.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Landroid/app/Activity;Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;", "GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_firestore_OnProgressListener_Handler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask? AddOnProgressListener (global::Android.App.Activity activity, global::Firebase.Firestore.IOnProgressListener listener)
		{
			// Unlike the completion, failure and success overloads, this returns a LoadBundleTask.
			// Its signature ends in LoadBundleTask rather than Task, so further progress or
			// listener calls can chain on the same type.
			const string __id = "addOnProgressListener.(Landroid/app/Activity;Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				// The progress listener is cast to Java.Lang.Object for its handle; null becomes a
				// Java null.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The reply is wrapped as a LoadBundleTask, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Activity and listener are kept alive until Java returns.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate for the single-listener addOnProgressListener callback.
		/// </summary>
		static Delegate? cb_addOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddOnProgressListener(IOnProgressListener). It
		/// creates the delegate once and then returns it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_ == null)
				cb_addOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_);
			return cb_addOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_;
		}

		/// <summary>
		/// Resolves the borrowed listener handle, calls the managed override, and returns its
		/// LoadBundleTask to Java as a local reference. A null return becomes zero.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (listener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnProgressListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;", "GetAddOnProgressListener_Lcom_google_firebase_firestore_OnProgressListener_Handler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask? AddOnProgressListener (global::Firebase.Firestore.IOnProgressListener listener)
		{
			// Listener-only progress overload. It sends one argument and expects a LoadBundleTask
			// back.
			const string __id = "addOnProgressListener.(Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's handle is obtained through the interface cast, or zero for null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned task as a LoadBundleTask that owns the reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-listener addOnProgressListener callback.
		/// </summary>
		static Delegate? cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name from the Register attribute on the executor progress overload. It is
		/// created on the first lookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_ == null)
				cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_);
			return cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_;
		}

		/// <summary>
		/// Converts the borrowed executor and progress-listener handles to peers for the managed
		/// override and returns its task to Java.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (executor!, listener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.firestore.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;", "GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_OnProgressListener_Handler")]
		public virtual unsafe global::Firebase.Firestore.LoadBundleTask? AddOnProgressListener (global::Java.Util.Concurrent.IExecutor executor, global::Firebase.Firestore.IOnProgressListener listener)
		{
			// Executor-based progress listener. The executor is packed first and the listener
			// second, matching the JNI signature.
			const string __id = "addOnProgressListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/OnProgressListener;)Lcom/google/firebase/firestore/LoadBundleTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor's handle comes from casting the interface to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned LoadBundleTask wrapper owns the local reference that Java returned.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments stay reachable until the call completes.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate for the Activity-plus-listener addOnSuccessListener callback.
		/// </summary>
		static Delegate? cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the Register attribute on AddOnSuccessListener(Activity, …). It wraps the
		/// matching n_ method in a cached delegate.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		/// <summary>
		/// Called from Java for a managed override. It converts the borrowed activity and
		/// success-listener handles and returns the override's Task as a local reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_onSuccessListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var onSuccessListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_onSuccessListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnSuccessListener (activity!, onSuccessListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnSuccessListener onSuccessListener)
		{
			// Activity-scoped success listener. The arguments are packed in the order set by the
			// JNI signature.
			const string __id = "addOnSuccessListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				// The success listener is cast to Java.Lang.Object for its handle; null is sent as
				// a Java null.
				__args [1] = new JniArgumentValue ((onSuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccessListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the activity and listener alive for the whole Java call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (onSuccessListener);
			}
		}

		/// <summary>
		/// Delegate for the single-listener addOnSuccessListener callback.
		/// </summary>
		static Delegate? cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved from the Register attribute on AddOnSuccessListener(IOnSuccessListener). It is
		/// built on the first request.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		/// <summary>
		/// Turns the borrowed success-listener handle into a peer and forwards it to the managed
		/// override.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSuccessListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onSuccessListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_onSuccessListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnSuccessListener (onSuccessListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.Gms.Tasks.IOnSuccessListener onSuccessListener)
		{
			// Listener-only success overload. It packs one argument and wraps the Task that Java
			// returns.
			const string __id = "addOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Interface cast to reach the listener's Java handle.
				__args [0] = new JniArgumentValue ((onSuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccessListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper release Java's local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (onSuccessListener);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-listener addOnSuccessListener callback.
		/// </summary>
		static Delegate? cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the executor success overload. It creates the
		/// delegate once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		/// <summary>
		/// Java's entry into the executor success override. Both handles are borrowed and converted
		/// before the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_onSuccessListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var onSuccessListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_onSuccessListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnSuccessListener (executor!, onSuccessListener!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnSuccessListener onSuccessListener)
		{
			// Executor-driven success listener, packed in executor-then-listener order.
			const string __id = "addOnSuccessListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor's handle is obtained through the Java.Lang.Object cast, as
				// elsewhere.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((onSuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccessListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Task with ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments stay reachable until Java returns.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (onSuccessListener);
			}
		}

		/// <summary>
		/// Delegate for the single-argument continueWith callback.
		/// </summary>
		static Delegate? cb_continueWith_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved through the Register attribute on ContinueWith(IContinuation). It binds the
		/// delegate to n_ContinueWith… on first use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetContinueWith_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWith_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWith_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWith_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWith_Lcom_google_android_gms_tasks_Continuation_;
		}

		/// <summary>
		/// Converts the borrowed continuation handle and returns the managed override's Task to
		/// Java as a new local reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_ContinueWith_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContinueWith (continuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='continueWith' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWith", "(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWith_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWith (global::Android.Gms.Tasks.IContinuation continuation)
		{
			// Under the Play services contract, the continuation receives this task and produces a
			// plain result for the new Task. This wrapper forwards the continuation's handle and
			// returns that Task.
			const string __id = "continueWith.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The continuation is an interface, so it is cast to Java.Lang.Object for its
				// handle; null is sent as a Java null.
				__args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Task wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (continuation);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-continuation continueWith callback.
		/// </summary>
		static Delegate? cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the executor form of ContinueWith. It creates and
		/// stores the delegate on the first lookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
		}

		/// <summary>
		/// Java-side entry for a managed override. It turns both borrowed handles into peers before
		/// calling ContinueWith.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_ContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_continuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContinueWith (executor!, continuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='continueWith' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWith", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWith (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IContinuation continuation)
		{
			// Executor form of continueWith. The executor is packed ahead of the continuation, as
			// the signature requires.
			const string __id = "continueWith.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both interface arguments reach their Java handles through a Java.Lang.Object
				// cast.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Task and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Executor and continuation are kept alive until the JNI call returns.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (continuation);
			}
		}

		/// <summary>
		/// Delegate for the single-argument continueWithTask callback.
		/// </summary>
		static Delegate? cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on ContinueWithTask(IContinuation). It is created
		/// once, then reused.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetContinueWithTask_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWithTask_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_;
		}

		/// <summary>
		/// Resolves the borrowed continuation and hands the managed override's Task back to Java.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_ContinueWithTask_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (continuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='continueWithTask' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWithTask", "(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWithTask_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWithTask (global::Android.Gms.Tasks.IContinuation continuation)
		{
			// Differs from ContinueWith in that the continuation itself returns a Task, which the
			// resulting Task follows under the Play services contract. The marshalling is
			// identical.
			const string __id = "continueWithTask.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The continuation's handle comes from the interface cast, or zero for null.
				__args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Task wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (continuation);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-continuation continueWithTask callback.
		/// </summary>
		static Delegate? cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name from the Register attribute on the executor ContinueWithTask. It is
		/// created on the first request.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
		}

		/// <summary>
		/// Converts both borrowed handles into peers and forwards them to the managed override.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_ContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_continuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (executor!, continuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='continueWithTask' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWithTask", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWithTask (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IContinuation continuation)
		{
			// Executor form of continueWithTask, passing the executor and continuation in
			// signature order.
			const string __id = "continueWithTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each interface argument is cast to Java.Lang.Object to reach its handle.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Task returned by Java and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments stay reachable for the length of the Java call.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (continuation);
			}
		}

		/// <summary>
		/// Delegate for the getResult(Class) callback, kept apart from the zero-argument getResult
		/// delegate.
		/// </summary>
		static Delegate? cb_getResult_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetResult(Class). It builds the delegate to
		/// n_GetResult_Ljava_lang_Class_ once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetGetResult_Ljava_lang_Class_Handler ()
		{
			if (cb_getResult_Ljava_lang_Class_ == null)
				cb_getResult_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResult_Ljava_lang_Class_);
			return cb_getResult_Ljava_lang_Class_;
		}

		/// <summary>
		/// Called by Java for a managed override. The borrowed class handle becomes a
		/// Java.Lang.Class peer, and the override's result goes back as a local reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_GetResult_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exceptionType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var exceptionType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_exceptionType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResult (exceptionType!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;X&gt;']]"
		[Register ("getResult", "(Ljava/lang/Class;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;", "GetGetResult_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"X extends java.lang.Throwable"})]
		public override unsafe global::Java.Lang.Object GetResult (global::Java.Lang.Class exceptionType)
		{
			// exceptionType is the Class object of a Throwable subtype that the Play services
			// contract rethrows directly on failure. The JNI signature returns
			// LoadBundleTaskProgress, but this override exposes the result as Java.Lang.Object.
			const string __id = "getResult.(Ljava/lang/Class;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Java.Lang.Class is already a Java.Lang.Object, so its Handle is read without a
				// cast; null is sent as a Java null.
				__args [0] = new JniArgumentValue ((exceptionType == null) ? IntPtr.Zero : exceptionType.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The progress result is wrapped as a plain Java.Lang.Object that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (exceptionType);
			}
		}

		/// <summary>
		/// Delegate for the single-argument onSuccessTask callback.
		/// </summary>
		static Delegate? cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved through the Register attribute on OnSuccessTask(ISuccessContinuation). It is
		/// created on the first lookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetOnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_Handler ()
		{
			if (cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ == null)
				cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_);
			return cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_;
		}

		/// <summary>
		/// Turns the borrowed success-continuation handle into a peer and returns the managed
		/// override's Task to Java.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_OnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_successContinuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var successContinuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.ISuccessContinuation> (native_successContinuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (successContinuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='onSuccessTask' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.SuccessContinuation']]"
		[Register ("onSuccessTask", "(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", "GetOnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task OnSuccessTask (global::Android.Gms.Tasks.ISuccessContinuation successContinuation)
		{
			// Per the Play services contract, the success continuation runs only when this task
			// succeeds. The wrapper itself just forwards the handle and wraps the Task that Java
			// returns.
			const string __id = "onSuccessTask.(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The continuation interface is cast to Java.Lang.Object for its handle.
				__args [0] = new JniArgumentValue ((successContinuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successContinuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned Task's local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (successContinuation);
			}
		}

		/// <summary>
		/// Delegate for the Executor-plus-continuation onSuccessTask callback.
		/// </summary>
		static Delegate? cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the Register attribute on the executor OnSuccessTask. It wraps the n_ method in
		/// a stored delegate on first use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetOnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_Handler ()
		{
			if (cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ == null)
				cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_);
			return cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_;
		}

		/// <summary>
		/// Java's entry into the executor onSuccessTask override. Both handles are borrowed and
		/// converted first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static IntPtr n_OnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_successContinuation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			var successContinuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.ISuccessContinuation> (native_successContinuation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (executor!, successContinuation!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='onSuccessTask' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.SuccessContinuation']]"
		[Register ("onSuccessTask", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", "GetOnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_Handler")]
		[global::Java.Interop.JavaTypeParametersAttribute (new string[] {"TContinuationResult"})]
		public override unsafe global::Android.Gms.Tasks.Task OnSuccessTask (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.ISuccessContinuation successContinuation)
		{
			// Executor form of onSuccessTask, with the executor packed ahead of the continuation.
			const string __id = "onSuccessTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each interface argument reaches Java through its Java.Lang.Object handle.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((successContinuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) successContinuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Task and owns its reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments are held until the Java call has finished.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (successContinuation);
			}
		}

		/// <summary>
		/// Delegate for the setException callback.
		/// </summary>
		static Delegate? cb_setException_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetException. It creates the void-returning delegate
		/// once and reuses it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetSetException_Ljava_lang_Exception_Handler ()
		{
			if (cb_setException_Ljava_lang_Exception_ == null)
				cb_setException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetException_Ljava_lang_Exception_);
			return cb_setException_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Java-to-managed path for setException. The exception handle is borrowed and converted to
		/// a Java.Lang.Exception peer, which may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void n_SetException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.SetException (exception!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='setException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("setException", "(Ljava/lang/Exception;)V", "GetSetException_Ljava_lang_Exception_Handler")]
		public virtual unsafe void SetException (global::Java.Lang.Exception exception)
		{
			// Records a failure on the Java task through setException. A void call returns nothing
			// to wrap or release.
			const string __id = "setException.(Ljava/lang/Exception;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java.Lang.Exception derives from Java.Lang.Object, so its Handle is read
				// directly; null is sent as a Java null.
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : exception.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the exception wrapper alive until Java has taken what it needs from the
				// handle.
				global::System.GC.KeepAlive (exception);
			}
		}

		/// <summary>
		/// Delegate for the updateProgress callback.
		/// </summary>
		static Delegate? cb_updateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name through the Register attribute on UpdateProgress. It is created on the
		/// first request.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetUpdateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_Handler ()
		{
			if (cb_updateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ == null)
				cb_updateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_);
			return cb_updateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_;
		}

		/// <summary>
		/// Called by Java on a managed override. It converts the borrowed progress handle and
		/// passes it to UpdateProgress.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void n_UpdateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressUpdate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var progressUpdate = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress> (native_progressUpdate, JniHandleOwnership.DoNotTransfer);
			__this.UpdateProgress (progressUpdate!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTask']/method[@name='updateProgress' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.LoadBundleTaskProgress']]"
		[Register ("updateProgress", "(Lcom/google/firebase/firestore/LoadBundleTaskProgress;)V", "GetUpdateProgress_Lcom_google_firebase_firestore_LoadBundleTaskProgress_Handler")]
		public virtual unsafe void UpdateProgress (global::Firebase.Firestore.LoadBundleTaskProgress progressUpdate)
		{
			// Sends a new LoadBundleTaskProgress snapshot to the Java task's updateProgress. The
			// method returns nothing, so only the argument needs marshalling.
			const string __id = "updateProgress.(Lcom/google/firebase/firestore/LoadBundleTaskProgress;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The progress wrapper's handle is passed directly; a null snapshot is sent as a
				// Java null.
				__args [0] = new JniArgumentValue ((progressUpdate == null) ? IntPtr.Zero : progressUpdate.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The progress wrapper stays reachable until the Java call returns.
				global::System.GC.KeepAlive (progressUpdate);
			}
		}

		/// <summary>
		/// Built once by the type initializer from the Java class name and the managed type. Every
		/// property and method above resolves its Java method IDs through this table, so its class
		/// name must match the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/LoadBundleTask", typeof (LoadBundleTask));
	}
}
