/*
 * Lets managed code call onProgress(Object) on a Java object that implements
 * com.google.firebase.firestore.OnProgressListener, and lets Java calls reach a managed
 * implementation. The constructor rejects handles of any other Java type and then holds a global
 * reference to the object's runtime class. OnProgress resolves its method ID from that class once,
 * and Dispose frees the reference. The delegate from GetOnProgress_Ljava_lang_Object_Handler wraps
 * n_OnProgress_Ljava_lang_Object_, which maps both the receiver and the progress argument to
 * managed peers before calling OnProgress.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	[global::Android.Runtime.Register ("com/google/firebase/firestore/OnProgressListener", DoNotGenerateAcw=true)]
	internal partial class IOnProgressListenerInvoker : global::Java.Lang.Object, global::Firebase.Firestore.IOnProgressListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/OnProgressListener", typeof (IOnProgressListenerInvoker));

		IntPtr class_ref;

		public static new global::Firebase.Firestore.IOnProgressListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IOnProgressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a mismatched handle throws
			// InvalidCastException before this wrapper owns it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.firestore.OnProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion means a repeated Dispose does not delete the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnProgressListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that lives as long as this
			// wrapper, and the local one is deleted at once so it does not occupy the frame's
			// local table.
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

		static Delegate? cb_onProgress_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnProgress_Ljava_lang_Object_Handler ()
		{
			// The delegate is built on the first request and reused afterwards, so every
			// registration of this callback shares one delegate.
			if (cb_onProgress_Ljava_lang_Object_ == null)
				cb_onProgress_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProgress_Ljava_lang_Object_);
			return cb_onProgress_Ljava_lang_Object_;
		}

		static void n_OnProgress_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progress)
		{
			global::Firebase.Firestore.IOnProgressListener __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.IOnProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because both references belong to the Java caller's frame, so
			// the managed wrappers must not delete them.
			global::Java.Lang.Object progress = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_progress, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgress (progress);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_Ljava_lang_Object_;
		public unsafe void OnProgress (global::Java.Lang.Object? progress)
		{
			// The method ID is looked up against the object's runtime class on the first call and
			// cached for this instance.
			if (id_onProgress_Ljava_lang_Object_ == IntPtr.Zero)
				id_onProgress_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onProgress", "(Ljava/lang/Object;)V");
			// A null progress reaches Java as a null reference; the local ref made here must be deleted
			// after the call so local refs do not pile up on repeated progress events.
			IntPtr native_progress = JNIEnv.ToLocalJniHandle (progress);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_progress);
			JNIEnv.CallVoidMethod (this.Handle, id_onProgress_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_progress);
		}

	}
}
