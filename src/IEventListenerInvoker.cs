/*
 * Lets managed code call a Java event listener: the invoker wraps a Java object implementing the
 * listener interface and forwards OnEvent to it over raw JNI. The constructor checks the object's
 * type and holds its runtime class as a global reference, and OnEvent looks up the method ID on
 * that class on first use and then reuses it. The static handler runs the other way, turning a
 * Java onEvent call into a managed IEventListener.OnEvent with the value and the error, which may
 * be null.
 */
using System;
using Android.Runtime;

namespace Firebase.Firestore
{
	[Register ("com/google/firebase/firestore/EventListener", DoNotGenerateAcw=true)]
	internal partial class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/EventListener", typeof (IEventListenerInvoker));

		/// <summary>
		/// Global reference to this object's concrete Java class, set in the constructor;
		/// ThresholdClass and the method-ID lookup use it rather than the interface class.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;

		/// <summary>
		/// Method ID cached per instance; it stays zero until the first OnEvent resolves it.
		/// </summary>
		IntPtr id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;

		/// <summary>
		/// The interface's Java class, read by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement the listener is rejected with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.firebase.firestore.EventListener'.");
			return handle;
		}

		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that ends with the current JNI frame, so it
			// is promoted to a global reference and the local one deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler ()
		{
			if (cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ == null)
				cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_V (n_OnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_));
			return cb_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_;
		}

		/// <summary>
		/// Java-to-managed path: no handle is owned here; obj arrives as a plain Java.Lang.Object
		/// and error as the exception wrapper.
		/// </summary>
		static void n_OnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<FirebaseFirestoreException> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (obj, error);
		}

		public unsafe void OnEvent (global::Java.Lang.Object obj, FirebaseFirestoreException error)
		{
			if (id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/Object;Lcom/google/firebase/firestore/FirebaseFirestoreException;)V");
			// obj gets a fresh local reference that is deleted after the call, while error is
			// passed by its existing handle, or as a Java null when absent.
			IntPtr native_obj = JNIEnv.ToLocalJniHandle (obj);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_obj);
			__args [1] = new JValue (error == null ? IntPtr.Zero : error.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_, __args);
			JNIEnv.DeleteLocalRef (native_obj);
		}
	}
}
