/*
 * Wraps a Java object that implements com.google.firebase.firestore.ListenerRegistration so
 * managed code can call its remove method through JNI. The constructor checks the handle's Java
 * type and then holds a global reference to the object's runtime class. Remove uses that reference
 * to look up the method ID and cache it, and Dispose releases it. n_Remove handles calls in the
 * other direction: the delegate from GetRemoveHandler lets a Java call reach the managed peer's
 * Remove.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	[global::Android.Runtime.Register ("com/google/firebase/firestore/ListenerRegistration", DoNotGenerateAcw=true)]
	internal partial class IListenerRegistrationInvoker : global::Java.Lang.Object, global::Firebase.Firestore.IListenerRegistration {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/ListenerRegistration", typeof (IListenerRegistrationInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is set in the constructor
		/// and reset to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Firebase.Firestore.IListenerRegistration? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper takes any ownership of it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.ListenerRegistration"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IListenerRegistrationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is made global so it outlives the
			// current native frame, and then the local one is deleted.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.IListenerRegistration __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IListenerRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		IntPtr id_remove;
		public void Remove ()
		{
			// The method ID is resolved against the runtime class on the first call and then
			// reused by this instance.
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_remove);
		}

	}
}
