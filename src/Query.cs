/*
 * Wraps the Java Query class and its nested Direction enum so that .NET code can call them through
 * JNI, and so that Java can call back into a managed subclass that overrides them. Each public
 * method finds its Java method in the shared static _members table by a name.signature key. It
 * turns string, array and list arguments into temporary Java local references, passes everything
 * through a stack-allocated JniArgumentValue array, and wraps the returned reference in a managed
 * peer that takes ownership of it. Methods that refine a query return a wrapper for whatever Query
 * Java hands back, so calls chain left to right; Get returns a Task, and AddSnapshotListener
 * returns a listener registration. The reverse path pairs a lazily cached delegate with a static
 * n_ method per overload: Java calls the n_ method, which finds the managed peer, converts each
 * argument, calls the virtual method and returns a new local reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/Query", DoNotGenerateAcw=true)]
	public class Query : global::Java.Lang.Object {
		/// <summary>
		/// One member table shared by every instance of this class. It resolves
		/// com/google/firebase/firestore/Query once and caches each Java method ID the first time
		/// its __id key is used, so later calls skip the JNI lookup. The nested Direction class
		/// keeps a separate table of its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Query", typeof (Query));

		/// <summary>
		/// JNI handle of the resolved Query class. The new modifier hides the inherited member of
		/// the same name, so code that asks this type for class_ref gets the Query class rather
		/// than a base class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object machinery, so members invoked through the
		/// base resolve against the Query class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// represents. The runtime compares an instance's actual managed type against them to tell
		/// a plain Query wrapper from a managed subclass that may override these methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference and never creates a Java object,
		/// so Query wrappers come from the runtime's peer lookup, for instance when
		/// GetObject&lt;Query&gt; wraps the result of WhereEqualTo. transfer tells the base whether
		/// it now owns the incoming reference.
		/// </summary>
		protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate for the Java-to-managed path of Firestore; it stays null
		/// until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_getFirestore;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on Firestore. The
		/// runtime calls it when a managed subclass overrides Firestore, so that Java calls to
		/// getFirestore on that object are routed to n_GetFirestore.
		/// JNINativeWrapper.CreateDelegate adds the runtime's exception marshalling around the
		/// target.
		/// </summary>
		static Delegate GetGetFirestoreHandler ()
		{
			// Built on the first request and returned from the static field afterwards; the static
			// field also keeps the delegate reachable while native code can still call it.
			if (cb_getFirestore == null)
				cb_getFirestore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetFirestore);
			return cb_getFirestore;
		}

		/// <summary>
		/// Native entry for getFirestore on a Java object whose managed peer is a subclass of
		/// Query. It receives raw handles for the JNI environment and the receiver and returns a
		/// raw handle. _JniMarshal_PP_L spells out that shape: two pointers in, one reference out.
		/// </summary>
		static nint n_GetFirestore (nint jnienv, nint native__this)
		{
			// Looks up the managed peer already paired with this Java object. DoNotTransfer leaves
			// the reference with Java, which still owns it for the duration of the call. The !
			// assumes Java only calls this on a live peer.
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually so a subclass override runs, then hands Java a new
			// local reference to the result. A null result becomes a zero handle, which Java sees
			// as null.
			return JNIEnv.ToLocalJniHandle (__this.Firestore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls getFirestore through JNI; nothing is cached on the managed side.
		/// </summary>
		public unsafe virtual global::Firebase.Firestore.FirebaseFirestore Firestore {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='getFirestore' and count(parameter)=0]"
			[Register ("getFirestore", "()Lcom/google/firebase/firestore/FirebaseFirestore;", "GetGetFirestoreHandler")]
			get {
				// Lookup key in the form name.signature. _members splits it at the dot into the
				// Java method name and its JNI descriptor, so both halves must match the Java
				// method exactly or resolution fails on first use.
				const string __id = "getFirestore.()Lcom/google/firebase/firestore/FirebaseFirestore;";
				// Passes null for the argument pointer because getFirestore takes none.
				// InvokeVirtualObjectMethod raises any Java exception as a managed one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetObject. GetObject
				// either reuses an existing wrapper for that Java object or creates one, and in
				// both cases it releases the local reference, so repeated reads don't fill the
				// local reference table.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FirebaseFirestore> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of AddSnapshotListener(Activity,
		/// IEventListener); null until first requested.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument Activity overload. _JniMarshal_PPLL_L reads as
		/// environment and receiver pointers, then two object references in, and one object
		/// reference returned, which matches the n_ method below.
		/// </summary>
		static Delegate GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			// The first request creates the wrapped delegate; every later one returns the cached
			// instance.
			if (cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Reached when Java code calls addSnapshotListener(Activity, EventListener) on a Java
		/// object backed by a managed subclass. Each handle is converted into its managed wrapper
		/// without taking ownership. The call is forwarded to the virtual overload so the subclass
		/// implementation runs.
		/// </summary>
		static nint n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_activity, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle yields null, so a Java null activity reaches the managed overload as
			// null rather than failing here.
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// For an interface type, GetObject returns either the managed object that already
			// implements IEventListener for this handle or an invoker that forwards calls to a
			// Java-side implementation.
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (activity, listener);
			// ToLocalJniHandle gives Java its own local reference to the registration; the managed
			// wrapper keeps holding its own reference independently.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Landroid/app/Activity;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Android.App.Activity? activity, global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the Java overload that takes an Activity and an EventListener; the
			// descriptor's parameter order must match the order of the __args slots.
			const string __id = "addSnapshotListener.(Landroid/app/Activity;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// Two argument slots on the stack, matching the two parameters of the descriptor.
				// stackalloc needs no release, which is why the method is unsafe and why the slots
				// can't outlive the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Stores the Activity's current Java reference without creating a new one, or a
				// null reference when activity is null, so no argument reference has to be deleted
				// afterwards.
				__args [0] = new JniArgumentValue (activity);
				__args [1] = new JniArgumentValue (listener);
				// Virtual dispatch on the Java Query. If Java throws, the exception surfaces here
				// as a managed exception and the finally block still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java ListenerRegistration comes back through the interface peer lookup,
				// which supplies an invoker when no managed implementation is paired with it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each argument is kept reachable until after the Java call. Once activity's handle has
				// been copied into __args, the collector could otherwise finalize its wrapper and
				// release the Java reference while Java is still reading it.
				global::System.GC.KeepAlive (activity);
				// Same reason for the listener; both KeepAlive calls run even when the call
				// throws.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the Activity, MetadataChanges, EventListener overload; filled on
		/// first request.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_L: environment and receiver pointers, three object references in, one
		/// reference out.
		/// </summary>
		static Delegate GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			if (cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L)n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Native entry for the three-argument Activity overload. It converts the three handles in
		/// descriptor order and forwards them unchanged, nulls included, to the virtual managed
		/// overload.
		/// </summary>
		static nint n_AddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_activity, nint native_metadataChanges, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// MetadataChanges is a bound Java type, so its wrapper comes from the same peer lookup
			// as the activity; a constant already known to the runtime reuses its existing
			// wrapper.
			global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (activity, metadataChanges, listener);
			// The registration goes back to Java as a fresh local reference in the native frame
			// Java called into.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.firestore.MetadataChanges'] and parameter[3][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Landroid/app/Activity;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Landroid_app_Activity_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Android.App.Activity? activity, global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the overload whose Java parameters are Activity, MetadataChanges and
			// EventListener, in that order.
			const string __id = "addSnapshotListener.(Landroid/app/Activity;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// Three slots filled in descriptor order: activity, metadata option, listener.
				// Swapping two slots would pass an object of the wrong Java type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity);
				__args [1] = new JniArgumentValue (metadataChanges);
				__args [2] = new JniArgumentValue (listener);
				// All three references are borrowed from their wrappers. The method creates no
				// local references of its own, so its finally block has only KeepAlive calls.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps all three wrappers reachable until the Java method returns, on success or
				// on exception.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (metadataChanges);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the listener-only overload; created lazily by the connector below.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L: environment and receiver pointers, one object reference in, one
		/// reference returned.
		/// </summary>
		static Delegate GetAddSnapshotListener_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			if (cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_AddSnapshotListener_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Java-side entry for addSnapshotListener(EventListener). The listener handle is wrapped
		/// without taking ownership and passed to the virtual one-argument overload.
		/// </summary>
		static nint n_AddSnapshotListener_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass that overrides this overload decides which
			// registration Java receives.
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the overload whose only Java parameter is an EventListener.
			const string __id = "addSnapshotListener.(Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// One slot holding the listener's reference; a null listener is passed to Java as
				// a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				// Returns the Java ListenerRegistration as a local reference that the next
				// statement takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the listener wrapper alive until Java has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the MetadataChanges, EventListener overload.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload without an Activity or an Executor. It has the same PPLL_L
		/// shape as the Activity overload, but its first object reference is the MetadataChanges
		/// value.
		/// </summary>
		static Delegate GetAddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			if (cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_AddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Native entry for addSnapshotListener(MetadataChanges, EventListener); both handles stay
		/// owned by Java while their wrappers are used.
		/// </summary>
		static nint n_AddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_metadataChanges, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwarded to the virtual overload with the metadata option first, as in the Java
			// descriptor.
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (metadataChanges, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.MetadataChanges'] and parameter[2][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the Java overload that takes MetadataChanges, then EventListener.
			const string __id = "addSnapshotListener.(Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// Two slots: the metadata option at index 0 and the listener at index 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (metadataChanges);
				__args [1] = new JniArgumentValue (listener);
				// Invoked virtually; a Java exception becomes a managed exception after the
				// arguments have been passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers stay reachable until the JNI call has returned.
				global::System.GC.KeepAlive (metadataChanges);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the Executor, EventListener overload.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Executor overload. It shares the PPLL_L delegate shape with the
		/// Activity overload, and only the distinct descriptor keeps the two apart.
		/// </summary>
		static Delegate GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			if (cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Native entry for addSnapshotListener(Executor, EventListener). The Executor handle
		/// becomes an IExecutor: a managed implementation if one is paired with the handle,
		/// otherwise an invoker over the Java executor.
		/// </summary>
		static nint n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_executor, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwarded to the virtual overload so a managed subclass can substitute its own
			// handling.
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Java.Util.Concurrent.IExecutor? executor, global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the overload whose first Java parameter is java.util.concurrent.Executor.
			const string __id = "addSnapshotListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// Two slots: the executor's Java reference, then the listener's.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// An IExecutor implemented in managed code passes the reference of its Java peer,
				// so the Java method receives a real Java Executor object.
				__args [0] = new JniArgumentValue (executor);
				__args [1] = new JniArgumentValue (listener);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the executor and listener wrappers alive until the Java call returns.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the Executor, MetadataChanges, EventListener overload.
		/// </summary>
		static Delegate? cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument Executor overload, which uses the PPLLL_L shape with
		/// three object references in.
		/// </summary>
		static Delegate GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler ()
		{
			if (cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ == null)
				cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L)n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_);
			return cb_addSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_;
		}

		/// <summary>
		/// Native entry for the longest addSnapshotListener overload. The three handles are wrapped
		/// in descriptor order (executor, metadata option, listener) and forwarded to the virtual
		/// overload.
		/// </summary>
		static nint n_AddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_ (nint jnienv, nint native__this, nint native_executor, nint native_metadataChanges, nint native_listener)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.IEventListener? listener = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// A managed override receives nulls unchanged when Java passes null handles.
			global::Firebase.Firestore.IListenerRegistration __ret = __this.AddSnapshotListener (executor, metadataChanges, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='addSnapshotListener' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.firestore.MetadataChanges'] and parameter[3][@type='com.google.firebase.firestore.EventListener']]"
		[Register ("addSnapshotListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;", "GetAddSnapshotListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_firestore_MetadataChanges_Lcom_google_firebase_firestore_EventListener_Handler")]
		public unsafe virtual global::Firebase.Firestore.IListenerRegistration AddSnapshotListener (global::Java.Util.Concurrent.IExecutor? executor, global::Firebase.Firestore.MetadataChanges? metadataChanges, global::Firebase.Firestore.IEventListener? listener)
		{
			// Key for the Java overload that takes Executor, MetadataChanges and EventListener.
			const string __id = "addSnapshotListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/firestore/MetadataChanges;Lcom/google/firebase/firestore/EventListener;)Lcom/google/firebase/firestore/ListenerRegistration;";
			try {
				// Three slots, filled in the order the descriptor lists its parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (executor);
				__args [1] = new JniArgumentValue (metadataChanges);
				__args [2] = new JniArgumentValue (listener);
				// Virtual invocation returning the registration's local reference. No argument
				// reference needs freeing because all three are borrowed from their wrappers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps all three wrappers alive until the call completes, whether it returns or
				// throws.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (metadataChanges);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for EndAt(DocumentSnapshot).
		/// </summary>
		static Delegate? cb_endAt_Lcom_google_firebase_firestore_DocumentSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the snapshot overload of EndAt; _JniMarshal_PPL_L takes one object
		/// reference, the snapshot.
		/// </summary>
		static Delegate GetEndAt_Lcom_google_firebase_firestore_DocumentSnapshot_Handler ()
		{
			if (cb_endAt_Lcom_google_firebase_firestore_DocumentSnapshot_ == null)
				cb_endAt_Lcom_google_firebase_firestore_DocumentSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_EndAt_Lcom_google_firebase_firestore_DocumentSnapshot_);
			return cb_endAt_Lcom_google_firebase_firestore_DocumentSnapshot_;
		}

		/// <summary>
		/// Java-side entry for endAt(DocumentSnapshot) on a managed subclass. The snapshot handle
		/// is wrapped without taking ownership, and the resulting Query is returned to Java as a
		/// new local reference.
		/// </summary>
		static nint n_EndAt_Lcom_google_firebase_firestore_DocumentSnapshot_ (nint jnienv, nint native__this, nint native_snapshot)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override decides which Query Java receives.
			global::Firebase.Firestore.Query __ret = __this.EndAt (snapshot);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='endAt' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentSnapshot']]"
		[Register ("endAt", "(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;", "GetEndAt_Lcom_google_firebase_firestore_DocumentSnapshot_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query EndAt (global::Firebase.Firestore.DocumentSnapshot? snapshot)
		{
			// Key for the endAt overload that takes a DocumentSnapshot. The Object... overload
			// below has the same Java name and differs only in its descriptor.
			const string __id = "endAt.(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;";
			try {
				// Single slot with the snapshot's borrowed reference, or a null reference when snapshot
				// is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (snapshot);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is a separate wrapper around whatever Query object Java returns; this
				// wrapper's own reference is left untouched.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the snapshot wrapper alive until Java has finished with its reference.
				global::System.GC.KeepAlive (snapshot);
			}
		}

		/// <summary>
		/// Delegate cache for EndAt(params Object[]).
		/// </summary>
		static Delegate? cb_endAt_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the array overload. The Java varargs parameter arrives as one array
		/// reference, hence the same PPL_L shape as the snapshot overload.
		/// </summary>
		static Delegate GetEndAt_arrayLjava_lang_Object_Handler ()
		{
			if (cb_endAt_arrayLjava_lang_Object_ == null)
				cb_endAt_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_EndAt_arrayLjava_lang_Object_);
			return cb_endAt_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Native entry for endAt(Object...). GetArray copies the Java array's elements into a new
		/// managed array, wrapping each element, so the managed override works on a copy rather
		/// than on the Java array itself.
		/// </summary>
		static nint n_EndAt_arrayLjava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldValues)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null managed array, which is forwarded as null.
			global::Java.Lang.Object[]? fieldValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_fieldValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// Because fieldValues is already an array, it binds to the params overload directly
			// instead of being wrapped in another array.
			global::Firebase.Firestore.Query __ret = __this.EndAt (fieldValues);
			// Copies any element changes made by the override back into the Java caller's array.
			// This is skipped when the array is null, since there is no Java array to write to.
			if (fieldValues != null)
				JNIEnv.CopyArray (fieldValues, native_fieldValues);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='endAt' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("endAt", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetEndAt_arrayLjava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query EndAt (params global::Java.Lang.Object[]? fieldValues)
		{
			// NewArray builds a new Java Object[] whose elements are the elements' Java
			// references. A call with no values, EndAt(), passes an empty array and gives a
			// length-0 Java array, while an explicit null gives a zero handle. With two values x
			// and y, the Java array has length 2, with x at index 0 and y at index 1.
			IntPtr native_fieldValues = global::Android.Runtime.JNIEnv.NewArray (fieldValues);
			// The try starts after NewArray, so if building the array throws there is no reference
			// to release.
			try {
			const string __id = "endAt.([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the peer overloads, this slot carries a raw handle created here, which is
				// why the finally block must delete it.
				__args [0] = new JniArgumentValue (native_fieldValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The null test on fieldValues stands in for a test on native_fieldValues: when fieldValues is null, native_fieldValues is
				// a zero handle, so there is nothing to copy back or delete.
				if (fieldValues != null) {
					// Copies the Java array back into fieldValues so that any element Java replaced during
					// the call shows up in the caller's array, then releases the local array
					// reference created above.
					global::Android.Runtime.JNIEnv.CopyArray (native_fieldValues, fieldValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldValues);
				}
				// Keeps the caller's array, and with it each element wrapper, reachable until
				// after the call and the copy-back.
				global::System.GC.KeepAlive (fieldValues);
			}
		}

		/// <summary>
		/// Delegate cache for EndBefore(DocumentSnapshot).
		/// </summary>
		static Delegate? cb_endBefore_Lcom_google_firebase_firestore_DocumentSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the snapshot overload of EndBefore; it creates the delegate once and then
		/// serves it from the field.
		/// </summary>
		static Delegate GetEndBefore_Lcom_google_firebase_firestore_DocumentSnapshot_Handler ()
		{
			if (cb_endBefore_Lcom_google_firebase_firestore_DocumentSnapshot_ == null)
				cb_endBefore_Lcom_google_firebase_firestore_DocumentSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_EndBefore_Lcom_google_firebase_firestore_DocumentSnapshot_);
			return cb_endBefore_Lcom_google_firebase_firestore_DocumentSnapshot_;
		}

		/// <summary>
		/// Java-side entry for endBefore(DocumentSnapshot). It converts the snapshot handle to its
		/// wrapper and returns the override's Query as a new local reference.
		/// </summary>
		static nint n_EndBefore_Lcom_google_firebase_firestore_DocumentSnapshot_ (nint jnienv, nint native__this, nint native_snapshot)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null snapshot handle becomes a null argument, and the managed override sees it as
			// such.
			global::Firebase.Firestore.DocumentSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.EndBefore (snapshot);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='endBefore' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentSnapshot']]"
		[Register ("endBefore", "(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;", "GetEndBefore_Lcom_google_firebase_firestore_DocumentSnapshot_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query EndBefore (global::Firebase.Firestore.DocumentSnapshot? snapshot)
		{
			// Key for endBefore with a DocumentSnapshot parameter; the return type in the
			// descriptor is again Query.
			const string __id = "endBefore.(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed snapshot reference; nothing is allocated that would need deleting.
				__args [0] = new JniArgumentValue (snapshot);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The call's Query result is taken over by a wrapper, which releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the snapshot wrapper until the Java call has returned.
				global::System.GC.KeepAlive (snapshot);
			}
		}

		/// <summary>
		/// Delegate cache for EndBefore(params Object[]).
		/// </summary>
		static Delegate? cb_endBefore_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the array overload of EndBefore: one array reference in, one Query
		/// reference out.
		/// </summary>
		static Delegate GetEndBefore_arrayLjava_lang_Object_Handler ()
		{
			if (cb_endBefore_arrayLjava_lang_Object_ == null)
				cb_endBefore_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_EndBefore_arrayLjava_lang_Object_);
			return cb_endBefore_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Native entry for endBefore(Object...). The Java array is copied into managed form,
		/// passed to the override, and copied back afterwards, so element changes made in managed
		/// code reach the Java caller.
		/// </summary>
		static nint n_EndBefore_arrayLjava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldValues)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each element is wrapped as Java.Lang.Object, the array's declared element type.
			global::Java.Lang.Object[]? fieldValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_fieldValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			global::Firebase.Firestore.Query __ret = __this.EndBefore (fieldValues);
			// Copy-back happens only for a non-null array; a null one has no Java counterpart to
			// update.
			if (fieldValues != null)
				JNIEnv.CopyArray (fieldValues, native_fieldValues);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='endBefore' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("endBefore", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetEndBefore_arrayLjava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query EndBefore (params global::Java.Lang.Object[]? fieldValues)
		{
			// Builds the Java Object[] from fieldValues: a zero handle for a null array, a length-0 array
			// for a call with no values, and one element per value otherwise.
			IntPtr native_fieldValues = global::Android.Runtime.JNIEnv.NewArray (fieldValues);
			// Started after the array exists, so a failed NewArray leaves nothing to release.
			try {
			const string __id = "endBefore.([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the newly created array handle, which this method owns until it
				// is deleted below.
				__args [0] = new JniArgumentValue (native_fieldValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Cleanup depends on fieldValues because native_fieldValues is a zero handle exactly when fieldValues is null.
				if (fieldValues != null) {
					// Copies Java's array back over fieldValues, then frees the local array reference.
					// Without the delete, each call would leave one more entry in the local
					// reference table.
					global::Android.Runtime.JNIEnv.CopyArray (native_fieldValues, fieldValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldValues);
				}
				// Keeps the managed array and its element wrappers reachable through the call.
				global::System.GC.KeepAlive (fieldValues);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument Get.
		/// </summary>
		static Delegate? cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Get(); _JniMarshal_PP_L means no arguments beyond the environment and the
		/// receiver.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_Get);
			return cb_get;
		}

		/// <summary>
		/// Native entry for get() on a managed subclass; it returns the override's Task to Java as
		/// a new local reference.
		/// </summary>
		static nint n_Get (nint jnienv, nint native__this)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Task from the virtual call goes straight to ToLocalJniHandle; a null Task
			// becomes a null reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/google/android/gms/tasks/Task;", "GetGetHandler")]
		public unsafe virtual global::Android.Gms.Tasks.Task Get ()
		{
			// Key for the no-argument get, whose descriptor returns a Google Play services Task
			// rather than the query result itself.
			const string __id = "get.()Lcom/google/android/gms/tasks/Task;";
			// There are no arguments, so null is passed for the argument pointer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns as soon as the Java method hands back its Task. The work completes later,
			// and its outcome must be read through the Task API, where Result is typed as
			// Java.Lang.Object and needs a cast.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for Get(Source).
		/// </summary>
		static Delegate? cb_get_Lcom_google_firebase_firestore_Source_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Source overload of Get; it takes one object reference.
		/// </summary>
		static Delegate GetGet_Lcom_google_firebase_firestore_Source_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_Source_ == null)
				cb_get_Lcom_google_firebase_firestore_Source_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_Get_Lcom_google_firebase_firestore_Source_);
			return cb_get_Lcom_google_firebase_firestore_Source_;
		}

		/// <summary>
		/// Native entry for get(Source). The Source handle is wrapped without taking ownership and
		/// passed to the virtual overload.
		/// </summary>
		static nint n_Get_Lcom_google_firebase_firestore_Source_ (nint jnienv, nint native__this, nint native_source)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.Source? source = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (native_source, JniHandleOwnership.DoNotTransfer);
			// Virtual call returning the override's Task.
			global::Android.Gms.Tasks.Task __ret = __this.Get (source);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.Source']]"
		[Register ("get", "(Lcom/google/firebase/firestore/Source;)Lcom/google/android/gms/tasks/Task;", "GetGet_Lcom_google_firebase_firestore_Source_Handler")]
		public unsafe virtual global::Android.Gms.Tasks.Task Get (global::Firebase.Firestore.Source? source)
		{
			// Key for get with a Source parameter. It has the same Java name as the no-argument
			// Get and is told apart by the descriptor.
			const string __id = "get.(Lcom/google/firebase/firestore/Source;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed reference to the Source value, or null when source is null.
				__args [0] = new JniArgumentValue (source);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Task and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Source wrapper alive until the call returns.
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Delegate cache for Limit(long).
		/// </summary>
		static Delegate? cb_limit_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Limit. _JniMarshal_PPJ_L takes one jlong (J) rather than an object
		/// reference.
		/// </summary>
		static Delegate GetLimit_JHandler ()
		{
			if (cb_limit_J == null)
				cb_limit_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L)n_Limit_J);
			return cb_limit_J;
		}

		/// <summary>
		/// Native entry for limit(long). The count arrives by value as a long, so there is no
		/// handle to wrap or release, and it goes straight to the virtual overload.
		/// </summary>
		static nint n_Limit_J (nint jnienv, nint native__this, long limit)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resulting Query goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Limit (limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='limit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("limit", "(J)Lcom/google/firebase/firestore/Query;", "GetLimit_JHandler")]
		public unsafe virtual global::Firebase.Firestore.Query Limit (long limit)
		{
			// Key for limit(J), where J is the JNI descriptor for a 64-bit long and matches the C#
			// long parameter.
			const string __id = "limit.(J)Lcom/google/firebase/firestore/Query;";
			// One slot on the stack. No try/finally is needed because a long creates no reference
			// and there is no wrapper to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue(long) carries the value unchanged: Limit(25) passes 25 as a jlong.
			// The C# type already matches the 64-bit Java long, so no range check or narrowing
			// happens here.
			__args [0] = new JniArgumentValue (limit);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local Query reference.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for LimitToLast(long).
		/// </summary>
		static Delegate? cb_limitToLast_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LimitToLast, with the same single-long shape as Limit.
		/// </summary>
		static Delegate GetLimitToLast_JHandler ()
		{
			if (cb_limitToLast_J == null)
				cb_limitToLast_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L)n_LimitToLast_J);
			return cb_limitToLast_J;
		}

		/// <summary>
		/// Native entry for limitToLast(long); like the Limit entry, it forwards the count by
		/// value.
		/// </summary>
		static nint n_LimitToLast_J (nint jnienv, nint native__this, long limit)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LimitToLast (limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='limitToLast' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("limitToLast", "(J)Lcom/google/firebase/firestore/Query;", "GetLimitToLast_JHandler")]
		public unsafe virtual global::Firebase.Firestore.Query LimitToLast (long limit)
		{
			// Key for limitToLast(J); only the method name differs from Limit's key.
			const string __id = "limitToLast.(J)Lcom/google/firebase/firestore/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// LimitToLast(3) passes 3 as a jlong, and this wrapper sends the value unchanged
			// whatever Java then does with it.
			__args [0] = new JniArgumentValue (limit);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned Query reference.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for OrderBy(FieldPath).
		/// </summary>
		static Delegate? cb_orderBy_Lcom_google_firebase_firestore_FieldPath_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of OrderBy. The string overloads below share the
		/// Java name but each has its own connector.
		/// </summary>
		static Delegate GetOrderBy_Lcom_google_firebase_firestore_FieldPath_Handler ()
		{
			if (cb_orderBy_Lcom_google_firebase_firestore_FieldPath_ == null)
				cb_orderBy_Lcom_google_firebase_firestore_FieldPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_OrderBy_Lcom_google_firebase_firestore_FieldPath_);
			return cb_orderBy_Lcom_google_firebase_firestore_FieldPath_;
		}

		/// <summary>
		/// Native entry for orderBy(FieldPath). The field path handle is wrapped without taking
		/// ownership and passed to the virtual overload.
		/// </summary>
		static nint n_OrderBy_Lcom_google_firebase_firestore_FieldPath_ (nint jnienv, nint native__this, nint native_fieldPath)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override in a managed subclass supplies the returned Query.
			global::Firebase.Firestore.Query __ret = __this.OrderBy (fieldPath);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='orderBy' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.FieldPath']]"
		[Register ("orderBy", "(Lcom/google/firebase/firestore/FieldPath;)Lcom/google/firebase/firestore/Query;", "GetOrderBy_Lcom_google_firebase_firestore_FieldPath_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query OrderBy (global::Firebase.Firestore.FieldPath? fieldPath)
		{
			// Key for orderBy with only a FieldPath. No Direction is passed here, so the direction
			// is whatever the Java one-argument method uses.
			const string __id = "orderBy.(Lcom/google/firebase/firestore/FieldPath;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// FieldPath is a bound Java object, so its existing reference is passed directly.
				__args [0] = new JniArgumentValue (fieldPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned Query reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the field path wrapper alive until Java returns.
				global::System.GC.KeepAlive (fieldPath);
			}
		}

		/// <summary>
		/// Delegate cache for OrderBy(FieldPath, Direction).
		/// </summary>
		static Delegate? cb_orderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument FieldPath overload; it uses PPLL_L because both the path
		/// and the direction are object references.
		/// </summary>
		static Delegate GetOrderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_Handler ()
		{
			if (cb_orderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_ == null)
				cb_orderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_OrderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_);
			return cb_orderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_;
		}

		/// <summary>
		/// Native entry for orderBy(FieldPath, Direction). The Direction handle is wrapped as the
		/// nested Query.Direction type declared at the end of this class.
		/// </summary>
		static nint n_OrderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_direction)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			// Enum constants are Java objects too, so the direction goes through the same peer
			// lookup as the field path.
			global::Firebase.Firestore.Query.Direction? direction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query.Direction> (native_direction, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.OrderBy (fieldPath, direction);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='orderBy' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='com.google.firebase.firestore.Query.Direction']]"
		[Register ("orderBy", "(Lcom/google/firebase/firestore/FieldPath;Lcom/google/firebase/firestore/Query$Direction;)Lcom/google/firebase/firestore/Query;", "GetOrderBy_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_Query_Direction_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query OrderBy (global::Firebase.Firestore.FieldPath? fieldPath, global::Firebase.Firestore.Query.Direction? direction)
		{
			// Key for orderBy(FieldPath, Direction). Nested classes appear in descriptors with a $
			// separator, as in Query$Direction.
			const string __id = "orderBy.(Lcom/google/firebase/firestore/FieldPath;Lcom/google/firebase/firestore/Query$Direction;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Field path at index 0 and direction at index 1, as in the descriptor; the
				// direction is normally Query.Direction.Ascending or Descending.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (direction);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers alive through the call.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (direction);
			}
		}

		/// <summary>
		/// Delegate cache for OrderBy(string).
		/// </summary>
		static Delegate? cb_orderBy_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-string overload of OrderBy.
		/// </summary>
		static Delegate GetOrderBy_Ljava_lang_String_Handler ()
		{
			if (cb_orderBy_Ljava_lang_String_ == null)
				cb_orderBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_OrderBy_Ljava_lang_String_);
			return cb_orderBy_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for orderBy(String). The Java string is copied into a .NET string, so the
		/// managed override receives a value rather than a wrapper, and a null handle gives null.
		/// </summary>
		static nint n_OrderBy_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_field)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			// Virtual call with the copied field name.
			global::Firebase.Firestore.Query __ret = __this.OrderBy (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='orderBy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("orderBy", "(Ljava/lang/String;)Lcom/google/firebase/firestore/Query;", "GetOrderBy_Ljava_lang_String_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query OrderBy (string? field)
		{
			// NewString copies field into a new Java string and returns its local reference, or a zero
			// handle when field is null. It runs before the try, so a failed conversion leaves nothing
			// to delete. For OrderBy("age"), the Java method receives a java.lang.String with the
			// same characters.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for orderBy(String).
			const string __id = "orderBy.(Ljava/lang/String;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the raw string handle created above, which this method owns.
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes this method's local string reference whether the call returned or threw.
				// Deleting drops only this handle: if the Java query kept the string, Java still
				// holds its own reference to it. field needs no KeepAlive because its characters were
				// already copied.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Delegate cache for OrderBy(string, Direction).
		/// </summary>
		static Delegate? cb_orderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string and Direction overload: two object references in, a Query
		/// reference out.
		/// </summary>
		static Delegate GetOrderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_Handler ()
		{
			if (cb_orderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_ == null)
				cb_orderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_OrderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_);
			return cb_orderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_;
		}

		/// <summary>
		/// Native entry for orderBy(String, Direction). It copies the field name into a .NET string
		/// and wraps the direction constant.
		/// </summary>
		static nint n_OrderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_ (nint jnienv, nint native__this, nint native_field, nint native_direction)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query.Direction? direction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query.Direction> (native_direction, JniHandleOwnership.DoNotTransfer);
			// Virtual call with the copied name and the wrapped direction.
			global::Firebase.Firestore.Query __ret = __this.OrderBy (field, direction);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='orderBy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.firebase.firestore.Query.Direction']]"
		[Register ("orderBy", "(Ljava/lang/String;Lcom/google/firebase/firestore/Query$Direction;)Lcom/google/firebase/firestore/Query;", "GetOrderBy_Ljava_lang_String_Lcom_google_firebase_firestore_Query_Direction_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query OrderBy (string? field, global::Firebase.Firestore.Query.Direction? direction)
		{
			// The Java string is built from field before the try, so the finally block only deletes a
			// handle that exists.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for orderBy(String, Direction), with the nested enum written as Query$Direction.
			const string __id = "orderBy.(Ljava/lang/String;Lcom/google/firebase/firestore/Query$Direction;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Index 0 is the new string handle and index 1 is the direction's borrowed
				// reference.
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (direction);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The string reference is the only one this method created, so it is the only one
				// deleted. direction is not deleted but kept alive, because its reference belongs to its
				// wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (direction);
			}
		}

		/// <summary>
		/// Delegate cache for StartAfter(DocumentSnapshot).
		/// </summary>
		static Delegate? cb_startAfter_Lcom_google_firebase_firestore_DocumentSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the snapshot overload of StartAfter.
		/// </summary>
		static Delegate GetStartAfter_Lcom_google_firebase_firestore_DocumentSnapshot_Handler ()
		{
			if (cb_startAfter_Lcom_google_firebase_firestore_DocumentSnapshot_ == null)
				cb_startAfter_Lcom_google_firebase_firestore_DocumentSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_StartAfter_Lcom_google_firebase_firestore_DocumentSnapshot_);
			return cb_startAfter_Lcom_google_firebase_firestore_DocumentSnapshot_;
		}

		/// <summary>
		/// Native entry for startAfter(DocumentSnapshot) on a managed subclass; the snapshot is
		/// wrapped without taking ownership.
		/// </summary>
		static nint n_StartAfter_Lcom_google_firebase_firestore_DocumentSnapshot_ (nint jnienv, nint native__this, nint native_snapshot)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override can return a different Query.
			global::Firebase.Firestore.Query __ret = __this.StartAfter (snapshot);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='startAfter' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentSnapshot']]"
		[Register ("startAfter", "(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;", "GetStartAfter_Lcom_google_firebase_firestore_DocumentSnapshot_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query StartAfter (global::Firebase.Firestore.DocumentSnapshot? snapshot)
		{
			// Key for startAfter with a DocumentSnapshot parameter.
			const string __id = "startAfter.(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;";
			try {
				// One slot holding the snapshot's existing reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (snapshot);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local Query reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the snapshot wrapper alive until the call returns.
				global::System.GC.KeepAlive (snapshot);
			}
		}

		/// <summary>
		/// Delegate cache for StartAfter(params Object[]).
		/// </summary>
		static Delegate? cb_startAfter_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the array overload of StartAfter.
		/// </summary>
		static Delegate GetStartAfter_arrayLjava_lang_Object_Handler ()
		{
			if (cb_startAfter_arrayLjava_lang_Object_ == null)
				cb_startAfter_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_StartAfter_arrayLjava_lang_Object_);
			return cb_startAfter_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Native entry for startAfter(Object...): it copies the Java array in, calls the override,
		/// then copies element changes back out.
		/// </summary>
		static nint n_StartAfter_arrayLjava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldValues)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array is a copy, and writes to it reach the Java array only through the
			// CopyArray below.
			global::Java.Lang.Object[]? fieldValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_fieldValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			global::Firebase.Firestore.Query __ret = __this.StartAfter (fieldValues);
			// No copy-back happens for a null array.
			if (fieldValues != null)
				JNIEnv.CopyArray (fieldValues, native_fieldValues);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='startAfter' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("startAfter", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetStartAfter_arrayLjava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query StartAfter (params global::Java.Lang.Object[]? fieldValues)
		{
			// Builds a Java Object[] from fieldValues: StartAfter(v) with one value gives a length-1 Java
			// array holding v's reference.
			IntPtr native_fieldValues = global::Android.Runtime.JNIEnv.NewArray (fieldValues);
			// The try begins only after the array exists.
			try {
			const string __id = "startAfter.([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Raw handle to the new array, released in the finally block.
				__args [0] = new JniArgumentValue (native_fieldValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Skipped for a null fieldValues, whose native_fieldValues is a zero handle.
				if (fieldValues != null) {
					// Copy back first, then delete, because the copy needs the array handle to
					// still be valid.
					global::Android.Runtime.JNIEnv.CopyArray (native_fieldValues, fieldValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldValues);
				}
				// Keeps fieldValues and its element wrappers reachable until the call and the copy-back are
				// done.
				global::System.GC.KeepAlive (fieldValues);
			}
		}

		/// <summary>
		/// Delegate cache for StartAt(DocumentSnapshot).
		/// </summary>
		static Delegate? cb_startAt_Lcom_google_firebase_firestore_DocumentSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the snapshot overload of StartAt.
		/// </summary>
		static Delegate GetStartAt_Lcom_google_firebase_firestore_DocumentSnapshot_Handler ()
		{
			if (cb_startAt_Lcom_google_firebase_firestore_DocumentSnapshot_ == null)
				cb_startAt_Lcom_google_firebase_firestore_DocumentSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_StartAt_Lcom_google_firebase_firestore_DocumentSnapshot_);
			return cb_startAt_Lcom_google_firebase_firestore_DocumentSnapshot_;
		}

		/// <summary>
		/// Native entry for startAt(DocumentSnapshot), with the same shape as the StartAfter entry.
		/// </summary>
		static nint n_StartAt_Lcom_google_firebase_firestore_DocumentSnapshot_ (nint jnienv, nint native__this, nint native_snapshot)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot? snapshot = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			// Virtual call; the override's Query goes back to Java as a new local reference.
			global::Firebase.Firestore.Query __ret = __this.StartAt (snapshot);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='startAt' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentSnapshot']]"
		[Register ("startAt", "(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;", "GetStartAt_Lcom_google_firebase_firestore_DocumentSnapshot_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query StartAt (global::Firebase.Firestore.DocumentSnapshot? snapshot)
		{
			// Key for startAt with a DocumentSnapshot.
			const string __id = "startAt.(Lcom/google/firebase/firestore/DocumentSnapshot;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed snapshot reference; a null snapshot goes to Java as null.
				__args [0] = new JniArgumentValue (snapshot);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The new Query wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the snapshot wrapper alive until Java has returned.
				global::System.GC.KeepAlive (snapshot);
			}
		}

		/// <summary>
		/// Delegate cache for StartAt(params Object[]).
		/// </summary>
		static Delegate? cb_startAt_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the array overload of StartAt.
		/// </summary>
		static Delegate GetStartAt_arrayLjava_lang_Object_Handler ()
		{
			if (cb_startAt_arrayLjava_lang_Object_ == null)
				cb_startAt_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_StartAt_arrayLjava_lang_Object_);
			return cb_startAt_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Native entry for startAt(Object...), using the same copy-in, call, copy-back sequence as
		/// the other array entries.
		/// </summary>
		static nint n_StartAt_arrayLjava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldValues)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with DoNotTransfer leaves the Java array's reference with the caller.
			global::Java.Lang.Object[]? fieldValues = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_fieldValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			global::Firebase.Firestore.Query __ret = __this.StartAt (fieldValues);
			// Copies managed changes back into the Java array when there is one.
			if (fieldValues != null)
				JNIEnv.CopyArray (fieldValues, native_fieldValues);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='startAt' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("startAt", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetStartAt_arrayLjava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query StartAt (params global::Java.Lang.Object[]? fieldValues)
		{
			// Calling StartAt() with no values yields an empty managed array and a length-0 Java
			// array, not a zero handle, so the cleanup below still runs; only an explicit null
			// skips it.
			IntPtr native_fieldValues = global::Android.Runtime.JNIEnv.NewArray (fieldValues);
			// The array already exists here, so the finally block can rely on native_fieldValues being valid
			// whenever fieldValues is non-null.
			try {
			const string __id = "startAt.([Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the array handle created by NewArray.
				__args [0] = new JniArgumentValue (native_fieldValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Cleanup runs only when an array exists.
				if (fieldValues != null) {
					// Copies Java's view of the array back into fieldValues, then frees the local array
					// reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_fieldValues, fieldValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldValues);
				}
				// Keeps fieldValues reachable until after the copy-back.
				global::System.GC.KeepAlive (fieldValues);
			}
		}

		/// <summary>
		/// Delegate cache for WhereArrayContains(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereArrayContains.
		/// </summary>
		static Delegate GetWhereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereArrayContains(FieldPath, Object). The value arrives as a plain
		/// java.lang.Object handle and is wrapped as Java.Lang.Object, whatever its Java class.
		/// </summary>
		static nint n_WhereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			// A Java null value becomes a null managed value.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereArrayContains (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereArrayContains' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereArrayContains", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereArrayContains_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereArrayContains (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereArrayContains with a FieldPath and an Object.
			const string __id = "whereArrayContains.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Field path in slot 0 and value in slot 1. value's type is Java.Lang.Object, so a
				// plain .NET value must first be turned into a Java object wrapper before this
				// call.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local Query reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers stay alive until the Java call returns.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereArrayContains(string, Object).
		/// </summary>
		static Delegate? cb_whereArrayContains_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereArrayContains.
		/// </summary>
		static Delegate GetWhereArrayContains_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereArrayContains_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereArrayContains_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereArrayContains_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereArrayContains_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereArrayContains(String, Object): the field name is copied to a .NET
		/// string and the value is wrapped as Java.Lang.Object.
		/// </summary>
		static nint n_WhereArrayContains_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereArrayContains (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereArrayContains' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereArrayContains", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereArrayContains_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereArrayContains (string? field, global::Java.Lang.Object? value)
		{
			// Java string for the field name, created before the try; a null name gives a zero
			// handle.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereArrayContains(String, Object).
			const string __id = "whereArrayContains.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the string handle owned here, and slot 1 holds the value's borrowed
				// reference.
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only native_field was created here, so only it is deleted. value's reference belongs to
				// its wrapper and is kept alive instead.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereArrayContainsAny(FieldPath, IList).
		/// </summary>
		static Delegate? cb_whereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath and List overload of WhereArrayContainsAny.
		/// </summary>
		static Delegate GetWhereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler ()
		{
			if (cb_whereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ == null)
				cb_whereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_);
			return cb_whereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereArrayContainsAny(FieldPath, List); the field path and the list are
		/// both wrapped without taking ownership.
		/// </summary>
		static nint n_WhereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list to the override as an IList<Java.Lang.Object>
			// without taking ownership of the handle; a zero handle gives null.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereArrayContainsAny (fieldPath, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereArrayContainsAny' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.util.List']]"
		[Register ("whereArrayContainsAny", "(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereArrayContainsAny_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereArrayContainsAny (global::Firebase.Firestore.FieldPath? fieldPath, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Marshals values into a local java.util.List reference, or a zero handle when values is null. A
			// JavaList contributes a new reference to its own Java list, while any other IList is
			// copied into a new Java list first, so changes made to it after this call don't reach
			// Java. It is created before the try, so a failure here needs no cleanup.
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			// Key for whereArrayContainsAny(FieldPath, List).
			const string __id = "whereArrayContainsAny.(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldPath);
				// Slot 1 holds the list handle created above, not a borrowed reference.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the list reference this method created; the field path's reference is
				// borrowed, so it is only kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate cache for WhereArrayContainsAny(string, IList).
		/// </summary>
		static Delegate? cb_whereArrayContainsAny_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string and List overload of WhereArrayContainsAny.
		/// </summary>
		static Delegate GetWhereArrayContainsAny_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_whereArrayContainsAny_Ljava_lang_String_Ljava_util_List_ == null)
				cb_whereArrayContainsAny_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereArrayContainsAny_Ljava_lang_String_Ljava_util_List_);
			return cb_whereArrayContainsAny_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereArrayContainsAny(String, List). The name is copied, and the list
		/// is wrapped in place rather than copied.
		/// </summary>
		static nint n_WhereArrayContainsAny_Ljava_lang_String_Ljava_util_List_ (nint jnienv, nint native__this, nint native_field, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereArrayContainsAny (field, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereArrayContainsAny' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("whereArrayContainsAny", "(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereArrayContainsAny_Ljava_lang_String_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereArrayContainsAny (string? field, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Two local references are made before the try: the field-name string and the list.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			const string __id = "whereArrayContainsAny.(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				// Two slots, both holding handles this method owns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The string handle is at index 0, matching the String parameter first in the
				// descriptor.
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes both temporary references whether Java returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				// Only values needs KeepAlive; field is a .NET string whose contents were already copied
				// into native_field.
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate cache for WhereEqualTo(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereEqualTo.
		/// </summary>
		static Delegate GetWhereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereEqualTo(FieldPath, Object); both handles stay owned by Java.
		/// </summary>
		static nint n_WhereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override supplies the Query.
			global::Firebase.Firestore.Query __ret = __this.WhereEqualTo (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereEqualTo' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereEqualTo", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereEqualTo (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereEqualTo with a FieldPath and an Object value.
			const string __id = "whereEqualTo.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both slots hold references borrowed from their wrappers. A null value is passed as a
				// null reference, so WhereEqualTo(path, null) reaches Java with a real null value.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned Query reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers stay reachable until the call returns, even when it throws.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereEqualTo(string, Object).
		/// </summary>
		static Delegate? cb_whereEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereEqualTo.
		/// </summary>
		static Delegate GetWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereEqualTo(String, Object); the name is copied into a .NET string and
		/// the value is wrapped.
		/// </summary>
		static nint n_WhereEqualTo_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereEqualTo (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereEqualTo (string? field, global::Java.Lang.Object? value)
		{
			// New Java string for the field name. It must exist before the try so the finally
			// block only deletes a handle that was actually created.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereEqualTo(String, Object).
			const string __id = "whereEqualTo.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The string handle created above is passed in slot 0.
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the field-name string; the value wrapper is kept alive until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereGreaterThan(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereGreaterThan.
		/// </summary>
		static Delegate GetWhereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereGreaterThan(FieldPath, Object), with both handles wrapped without
		/// taking ownership.
		/// </summary>
		static nint n_WhereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override decides which Query Java gets back.
			global::Firebase.Firestore.Query __ret = __this.WhereGreaterThan (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereGreaterThan' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereGreaterThan", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereGreaterThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereGreaterThan (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereGreaterThan with a FieldPath.
			const string __id = "whereGreaterThan.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Field path then value, in descriptor order; swapping them would pass a value
				// where Java expects a FieldPath.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers alive through the call.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereGreaterThan(string, Object).
		/// </summary>
		static Delegate? cb_whereGreaterThan_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereGreaterThan.
		/// </summary>
		static Delegate GetWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereGreaterThan_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereGreaterThan(String, Object); the copied name and wrapped value go
		/// to the virtual overload.
		/// </summary>
		static nint n_WhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereGreaterThan (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereGreaterThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereGreaterThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereGreaterThan_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereGreaterThan (string? field, global::Java.Lang.Object? value)
		{
			// Field name copied into a Java string: WhereGreaterThan("score", v) creates one
			// java.lang.String that lives until the finally block.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereGreaterThan(String, Object).
			const string __id = "whereGreaterThan.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the owned string handle.
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the string reference and keeps value alive until here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereGreaterThanOrEqualTo(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereGreaterThanOrEqualTo.
		/// </summary>
		static Delegate GetWhereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereGreaterThanOrEqualTo(FieldPath, Object).
		/// </summary>
		static nint n_WhereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Forwarded with both wrapped arguments to the virtual overload.
			global::Firebase.Firestore.Query __ret = __this.WhereGreaterThanOrEqualTo (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereGreaterThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereGreaterThanOrEqualTo", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereGreaterThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereGreaterThanOrEqualTo (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereGreaterThanOrEqualTo with a FieldPath.
			const string __id = "whereGreaterThanOrEqualTo.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both slots hold borrowed references, so no reference is created here.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Query and releases its local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the field path and value wrappers alive until Java returns.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereGreaterThanOrEqualTo(string, Object).
		/// </summary>
		static Delegate? cb_whereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereGreaterThanOrEqualTo.
		/// </summary>
		static Delegate GetWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereGreaterThanOrEqualTo(String, Object).
		/// </summary>
		static nint n_WhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereGreaterThanOrEqualTo (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereGreaterThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereGreaterThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereGreaterThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereGreaterThanOrEqualTo (string? field, global::Java.Lang.Object? value)
		{
			// Field-name string created before the try; null gives a zero handle.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereGreaterThanOrEqualTo(String, Object).
			const string __id = "whereGreaterThanOrEqualTo.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The only reference created here is the string, so it is the only one deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereIn(FieldPath, IList).
		/// </summary>
		static Delegate? cb_whereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath and List overload of WhereIn.
		/// </summary>
		static Delegate GetWhereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler ()
		{
			if (cb_whereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ == null)
				cb_whereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_);
			return cb_whereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereIn(FieldPath, List); the list handle is wrapped as an IList view
		/// without taking ownership.
		/// </summary>
		static nint n_WhereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			// The list view reads through to the Java list, so the override sees the caller's
			// elements.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereIn (fieldPath, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereIn' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.util.List']]"
		[Register ("whereIn", "(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereIn (global::Firebase.Firestore.FieldPath? fieldPath, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Converts values into a local java.util.List reference before the try, so a failed
			// conversion leaves nothing to free; a null values gives a zero handle.
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			// Key for whereIn(FieldPath, List).
			const string __id = "whereIn.(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldPath);
				// Slot 1 is the list handle this method owns.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the list reference on both the success and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate cache for WhereIn(string, IList).
		/// </summary>
		static Delegate? cb_whereIn_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string and List overload of WhereIn.
		/// </summary>
		static Delegate GetWhereIn_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_whereIn_Ljava_lang_String_Ljava_util_List_ == null)
				cb_whereIn_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereIn_Ljava_lang_String_Ljava_util_List_);
			return cb_whereIn_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereIn(String, List), copying the name and wrapping the list.
		/// </summary>
		static nint n_WhereIn_Ljava_lang_String_Ljava_util_List_ (nint jnienv, nint native__this, nint native_field, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereIn (field, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("whereIn", "(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereIn_Ljava_lang_String_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereIn (string? field, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Both temporary references, the name and the list, are made before the try.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			// Key for whereIn(String, List).
			const string __id = "whereIn.(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				// Both slots carry handles created by this method.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes both temporary references, then keeps values alive until the end.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate cache for WhereLessThan(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereLessThan.
		/// </summary>
		static Delegate GetWhereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereLessThan(FieldPath, Object).
		/// </summary>
		static nint n_WhereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Virtual call with both wrapped arguments.
			global::Firebase.Firestore.Query __ret = __this.WhereLessThan (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereLessThan' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereLessThan", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereLessThan_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereLessThan (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereLessThan with a FieldPath.
			const string __id = "whereLessThan.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Field path in slot 0 and value in slot 1, both borrowed.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers reachable until the call returns.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereLessThan(string, Object).
		/// </summary>
		static Delegate? cb_whereLessThan_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereLessThan.
		/// </summary>
		static Delegate GetWhereLessThan_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereLessThan_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereLessThan_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereLessThan_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereLessThan_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereLessThan(String, Object).
		/// </summary>
		static nint n_WhereLessThan_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereLessThan (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereLessThan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereLessThan", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereLessThan_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereLessThan (string? field, global::Java.Lang.Object? value)
		{
			// Field-name string for Java, created ahead of the try.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereLessThan(String, Object).
			const string __id = "whereLessThan.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string reference and keeps the value wrapper alive through the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereLessThanOrEqualTo(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereLessThanOrEqualTo.
		/// </summary>
		static Delegate GetWhereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereLessThanOrEqualTo(FieldPath, Object).
		/// </summary>
		static nint n_WhereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Forwarded to the virtual overload.
			global::Firebase.Firestore.Query __ret = __this.WhereLessThanOrEqualTo (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereLessThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereLessThanOrEqualTo", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereLessThanOrEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereLessThanOrEqualTo (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereLessThanOrEqualTo with a FieldPath.
			const string __id = "whereLessThanOrEqualTo.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both slots hold borrowed references.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Query.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers alive until the Java call returns.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereLessThanOrEqualTo(string, Object).
		/// </summary>
		static Delegate? cb_whereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereLessThanOrEqualTo.
		/// </summary>
		static Delegate GetWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereLessThanOrEqualTo(String, Object).
		/// </summary>
		static nint n_WhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereLessThanOrEqualTo (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereLessThanOrEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereLessThanOrEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereLessThanOrEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereLessThanOrEqualTo (string? field, global::Java.Lang.Object? value)
		{
			// Field-name string created before the try.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereLessThanOrEqualTo(String, Object).
			const string __id = "whereLessThanOrEqualTo.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the string reference; value is kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereNotEqualTo(FieldPath, Object).
		/// </summary>
		static Delegate? cb_whereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath overload of WhereNotEqualTo.
		/// </summary>
		static Delegate GetWhereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler ()
		{
			if (cb_whereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ == null)
				cb_whereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_);
			return cb_whereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereNotEqualTo(FieldPath, Object).
		/// </summary>
		static nint n_WhereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override supplies the Query.
			global::Firebase.Firestore.Query __ret = __this.WhereNotEqualTo (fieldPath, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereNotEqualTo' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereNotEqualTo", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereNotEqualTo_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereNotEqualTo (global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value)
		{
			// Key for whereNotEqualTo with a FieldPath.
			const string __id = "whereNotEqualTo.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Field path and value are passed as borrowed references; a null value reaches
				// Java as null.
				__args [0] = new JniArgumentValue (fieldPath);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers alive through the call.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereNotEqualTo(string, Object).
		/// </summary>
		static Delegate? cb_whereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of WhereNotEqualTo.
		/// </summary>
		static Delegate GetWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_whereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_whereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_);
			return cb_whereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry for whereNotEqualTo(String, Object).
		/// </summary>
		static nint n_WhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_field, nint native_value)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereNotEqualTo (field, value);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereNotEqualTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("whereNotEqualTo", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;", "GetWhereNotEqualTo_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereNotEqualTo (string? field, global::Java.Lang.Object? value)
		{
			// Field-name string created before the try.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			// Key for whereNotEqualTo(String, Object).
			const string __id = "whereNotEqualTo.(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string reference and keeps value alive until here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for WhereNotIn(FieldPath, IList).
		/// </summary>
		static Delegate? cb_whereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the FieldPath and List overload of WhereNotIn.
		/// </summary>
		static Delegate GetWhereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler ()
		{
			if (cb_whereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ == null)
				cb_whereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_);
			return cb_whereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereNotIn(FieldPath, List), wrapping the list as an IList view.
		/// </summary>
		static nint n_WhereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_ (nint jnienv, nint native__this, nint native_fieldPath, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			// Virtual call with the wrapped path and list.
			global::Firebase.Firestore.Query __ret = __this.WhereNotIn (fieldPath, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereNotIn' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.FieldPath'] and parameter[2][@type='java.util.List']]"
		[Register ("whereNotIn", "(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereNotIn_Lcom_google_firebase_firestore_FieldPath_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereNotIn (global::Firebase.Firestore.FieldPath? fieldPath, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// List converted to a local java.util.List reference before the try; null gives a zero
			// handle.
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			// Key for whereNotIn(FieldPath, List).
			const string __id = "whereNotIn.(Lcom/google/firebase/firestore/FieldPath;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldPath);
				// Slot 1 carries the list handle this method owns.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the list reference whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate cache for WhereNotIn(string, IList).
		/// </summary>
		static Delegate? cb_whereNotIn_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string and List overload of WhereNotIn.
		/// </summary>
		static Delegate GetWhereNotIn_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_whereNotIn_Ljava_lang_String_Ljava_util_List_ == null)
				cb_whereNotIn_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WhereNotIn_Ljava_lang_String_Ljava_util_List_);
			return cb_whereNotIn_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Native entry for whereNotIn(String, List).
		/// </summary>
		static nint n_WhereNotIn_Ljava_lang_String_Ljava_util_List_ (nint jnienv, nint native__this, nint native_field, nint native_values)
		{
			Query __this = global::Java.Lang.Object.GetObject<Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Query __ret = __this.WhereNotIn (field, values);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query']/method[@name='whereNotIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("whereNotIn", "(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;", "GetWhereNotIn_Ljava_lang_String_Ljava_util_List_Handler")]
		public unsafe virtual global::Firebase.Firestore.Query WhereNotIn (string? field, global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Two temporary references, the name string and the list, are created before the try.
			IntPtr native_field = global::Android.Runtime.JNIEnv.NewString (field);
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			// Key for whereNotIn(String, List).
			const string __id = "whereNotIn.(Ljava/lang/String;Ljava/util/List;)Lcom/google/firebase/firestore/Query;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				// Both slots carry handles owned here.
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes both temporaries; only values, the managed list, is kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_field);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				global::System.GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query.Direction']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/Query$Direction", DoNotGenerateAcw=true)]
		public sealed class Direction : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested Java enum. JNI names nested classes with $, so the enum
			/// is com/google/firebase/firestore/Query$Direction, and a slash or dot in that place
			/// would not resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Query$Direction", typeof (Direction));

			/// <summary>
			/// internal, so code outside this assembly cannot wrap arbitrary references as
			/// Direction. Wrappers come from the peer lookup when Ascending, Descending, ValueOf or
			/// Values return constants.
			/// </summary>
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query.Direction']/field[@name='ASCENDING']"
			[Register ("ASCENDING")]
			public static global::Firebase.Firestore.Query.Direction Ascending {
				// Reads the static ASCENDING field through JNI on every access, with nothing
				// cached on the managed side. GetObject reuses a live wrapper for the same Java
				// constant if the runtime still has one.
				get {
					// A field key has the form name.type: the field name, followed by its JNI type
					// descriptor.
					const string __id = "ASCENDING.Lcom/google/firebase/firestore/Query$Direction;";
					// StaticFields reads from the class rather than an instance and returns a
					// local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the local reference, so frequent reads don't
					// accumulate references.
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query.Direction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query.Direction']/field[@name='DESCENDING']"
			[Register ("DESCENDING")]
			public static global::Firebase.Firestore.Query.Direction Descending {
				// Same path as Ascending, reading the DESCENDING field instead.
				get {
					const string __id = "DESCENDING.Lcom/google/firebase/firestore/Query$Direction;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query.Direction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI handle of the enum class; new hides the inherited member of the same name.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the enum's table to the Java.Lang.Enum base so inherited members resolve
			/// against Query$Direction.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// As in the outer class, ThresholdClass and ThresholdType identify this binding's Java
			/// class and managed type; Direction is sealed, so no managed subclass can exist.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query.Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/Query$Direction;", "")]
			public static unsafe new global::Firebase.Firestore.Query.Direction ValueOf (string? name)
			{
				// Key for the static valueOf(String); every Java enum class has static valueOf and
				// values methods.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/Query$Direction;";
				// Java string for the constant name, created before the try so the finally block
				// only frees what exists. Java's Enum.valueOf throws IllegalArgumentException for
				// a name that matches no constant, and a null name makes it throw as well; either
				// reaches the caller as a managed exception.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
				// Static invocation on the enum class; no receiver is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The name string is freed on both the success path and the exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Query.Direction']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/firebase/firestore/Query$Direction;", "")]
			public static unsafe new global::Firebase.Firestore.Query.Direction[] Values ()
			{
				// Key for the static values(), which returns an array of Direction.
				const string __id = "values.()[Lcom/google/firebase/firestore/Query$Direction;";
				// Static call with no arguments that returns a local reference to a new Java
				// array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed Direction[] and, with
				// TransferLocalRef, releases the array reference; each element is wrapped through
				// the peer lookup. Java's values() lists the constants in declaration order, and
				// the managed array keeps that order.
				return (global::Firebase.Firestore.Query.Direction[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.Query.Direction));
			}
		}
	}
}
