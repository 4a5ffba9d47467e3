/*
 * Exposes a Java Firestore exception and its nested Code enum to managed code, with each member
 * forwarding through JNI to the Java object it wraps. Managed-to-Java calls go through the shared
 * _members table, which resolves methods and static fields by name-plus-signature strings. GetCode
 * can also run the other way: its Register attribute names GetGetCodeHandler, so Java can reach a
 * managed override through n_GetCode. Each Code property reads a Java static field on access and
 * maps it to a managed wrapper, so the status values come from the Java side rather than from
 * managed constants.
 */
using System;
using Android.Runtime;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException']"
	[Register ("com/google/firebase/firestore/FirebaseFirestoreException", DoNotGenerateAcw=true)]
	public partial class FirebaseFirestoreException : global::Firebase.FirebaseException
	{
		/// <summary>
		/// One peer table per class, keyed by the Java class path; class_ref, ThresholdClass and
		/// every invocation below read from it, so the path must name the same Java class as the
		/// Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreException", typeof (FirebaseFirestoreException));

		/// <summary>
		/// Cached delegate for the Java-to-managed getCode callback; GetGetCodeHandler creates it
		/// on first use and reuses it afterwards.
		/// </summary>
		static Delegate cb_getCode;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// handle's reference or leaves it with the caller.
		/// </summary>
		protected FirebaseFirestoreException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named in GetCode's Register attribute; hands the runtime a delegate for n_GetCode,
		/// building it only on the first call and returning the cached one after that.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_L (n_GetCode));
			return cb_getCode;
		}

		/// <summary>
		/// Entry point when Java calls getCode on a managed subclass: finds the wrapper for
		/// native__this without taking ownership of the handle, calls the virtual GetCode so an
		/// override runs, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FirebaseFirestoreException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCode ());
		}

		[Register ("getCode", "()Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "GetGetCodeHandler")]
		public virtual unsafe Code GetCode ()
		{
			// Virtual dispatch on the Java side, so a Java subclass's getCode runs; the result
			// comes back as a local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCode.()Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", this, null);
			// TransferLocalRef gives that local reference to the wrapper lookup, so no separate
			// DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreException.Code']"
		[Register ("com/google/firebase/firestore/FirebaseFirestoreException$Code", DoNotGenerateAcw=true)]
		public sealed partial class Code : global::Java.Lang.Enum
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreException$Code", typeof (Code));

			/// <summary>
			/// Shared by every status property: reads the named static field and wraps the returned
			/// local reference, taking ownership of it. This method keeps no cache of its own, so
			/// each property read is a fresh JNI field read.
			/// </summary>
			static Code GetField (string id)
			{
				var __v = _members.StaticFields.GetObjectValue (id);
				return global::Java.Lang.Object.GetObject<Code> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each id passes the field name, a dot, then its JNI type descriptor; for example
			/// "ABORTED.L…$Code;" means the static field ABORTED whose type is the Code class.
			/// </summary>
			[Register ("ABORTED")]
			public static Code Aborted {
				get { return GetField ("ABORTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("ALREADY_EXISTS")]
			public static Code AlreadyExists {
				get { return GetField ("ALREADY_EXISTS.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("CANCELLED")]
			public static Code Cancelled {
				get { return GetField ("CANCELLED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("DATA_LOSS")]
			public static Code DataLoss {
				get { return GetField ("DATA_LOSS.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("DEADLINE_EXCEEDED")]
			public static Code DeadlineExceeded {
				get { return GetField ("DEADLINE_EXCEEDED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("FAILED_PRECONDITION")]
			public static Code FailedPrecondition {
				get { return GetField ("FAILED_PRECONDITION.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("INTERNAL")]
			public static Code Internal {
				get { return GetField ("INTERNAL.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("INVALID_ARGUMENT")]
			public static Code InvalidArgument {
				get { return GetField ("INVALID_ARGUMENT.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("NOT_FOUND")]
			public static Code NotFound {
				get { return GetField ("NOT_FOUND.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("OK")]
			public static Code Ok {
				get { return GetField ("OK.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("OUT_OF_RANGE")]
			public static Code OutOfRange {
				get { return GetField ("OUT_OF_RANGE.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("PERMISSION_DENIED")]
			public static Code PermissionDenied {
				get { return GetField ("PERMISSION_DENIED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("RESOURCE_EXHAUSTED")]
			public static Code ResourceExhausted {
				get { return GetField ("RESOURCE_EXHAUSTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("UNAUTHENTICATED")]
			public static Code Unauthenticated {
				get { return GetField ("UNAUTHENTICATED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("UNAVAILABLE")]
			public static Code Unavailable {
				get { return GetField ("UNAVAILABLE.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("UNIMPLEMENTED")]
			public static Code Unimplemented {
				get { return GetField ("UNIMPLEMENTED.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			[Register ("UNKNOWN")]
			public static Code Unknown {
				get { return GetField ("UNKNOWN.Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;"); }
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed callers cannot make new codes; instances are obtained by
			/// wrapping references that Java returns, as GetField, FromValue, ValueOf, Values and
			/// GetCode do.
			/// </summary>
			internal Code (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("fromValue", "(I)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe Code FromValue (int value)
			{
				// One stack-allocated argument slot carries the int to the static Java fromValue;
				// which code comes back for a number, including one with no match, is decided on
				// the Java side.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(I)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", __args);
				return global::Java.Lang.Object.GetObject<Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				// Reads the code's int from the Java object on each call; the managed side stores
				// nothing.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe Code ValueOf (string name)
			{
				// Makes a Java string for name; the finally deletes this local reference whether
				// the call returns or throws, so repeated lookups do not fill the JNI local
				// reference table.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", __args);
					return global::Java.Lang.Object.GetObject<Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", "")]
			public static unsafe Code[] Values ()
			{
				// Java returns an array reference; JNIEnv.GetArray turns it into a managed Code[]
				// of wrappers and takes over that local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/firebase/firestore/FirebaseFirestoreException$Code;", null);
				return (Code[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Code));
			}
		}
	}
}
