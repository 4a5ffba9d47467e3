/*
 * Exposes the Java Transaction.Function callback interface and the TransactionOptions class, with
 * its Builder, to managed code. When Java hands over an object that implements the interface but
 * has no managed peer, IFunctionInvoker wraps it and forwards Apply to the Java apply method. The
 * static n_ method and its cached delegate carry Java calls to apply the other way, into a managed
 * implementation. TransactionOptions only reads a maximum-attempts value from Java. Its Builder
 * creates a Java builder, sets that value and returns the built object as a wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	public partial class Transaction
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/interface[@name='Transaction.Function']"
		[Register ("com/google/firebase/firestore/Transaction$Function", "", "Firebase.Firestore.Transaction/IFunctionInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] { "TResult" })]
		public interface IFunction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/interface[@name='Transaction.Function']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.Transaction']]"
			[Register ("apply", "(Lcom/google/firebase/firestore/Transaction;)Ljava/lang/Object;", "GetApply_Lcom_google_firebase_firestore_Transaction_Handler:Firebase.Firestore.Transaction/IFunctionInvoker, Xamarin.Firebase.Firestore")]
			global::Java.Lang.Object? Apply (global::Firebase.Firestore.Transaction? transaction);

		}

		/// <summary>
		/// Wraps a Java object that implements the Function interface so managed callers can invoke
		/// apply on it; each instance keeps its own global reference to that object's runtime
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/firestore/Transaction$Function", DoNotGenerateAcw=true)]
		internal class IFunctionInvoker : global::Java.Lang.Object, IFunction {
			/// <summary>
			/// Per-type member table tied to the Java interface name; it supplies the interface
			/// class reference that Validate checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Transaction$Function", typeof (IFunctionInvoker));

			/// <summary>
			/// The interface's Java class, used only to test whether a handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, not the interface; set in
			/// the constructor, used for the method lookup in Apply and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, reusing a registered wrapper when one exists;
			/// transfer says whether the caller's reference is handed over.
			/// </summary>
			public static new IFunction? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Firebase.Firestore.Transaction.IFunction> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so an object that does not
				// implement the interface fails with InvalidCastException naming its actual Java
				// class and is never bound.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.firebase.firestore.Transaction.Function'.");
				return handle;
			}

			/// <summary>
			/// Unlike the other wrappers, this reports the wrapped object's own class rather than
			/// the class of the declared type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that becomes invalid when the current
				// JNI frame ends, so it is promoted to a global reference and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override void Dispose (bool disposing)
			{
				// The class global reference made in the constructor is freed with the wrapper.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				// Zeroing the field makes a repeated Dispose skip the delete, so the global
				// reference is freed at most once.
				class_ref = IntPtr.Zero;
				// The base then releases the object handle itself, after the class reference is
				// gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Delegate created on the first request and reused for every later binding of the
			/// native apply method.
			/// </summary>
			static Delegate? cb_apply_Lcom_google_firebase_firestore_Transaction_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IFunction.Apply; the runtime calls it to get the
			/// delegate that Java's apply is bound to when a managed class implements the
			/// interface.
			/// </summary>
			static Delegate GetApply_Lcom_google_firebase_firestore_Transaction_Handler ()
			{
				// CreateDelegate wraps the callback so that exceptions thrown in managed code are
				// handled at the JNI boundary instead of unwinding through Java frames.
				if (cb_apply_Lcom_google_firebase_firestore_Transaction_ == null)
					cb_apply_Lcom_google_firebase_firestore_Transaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Apply_Lcom_google_firebase_firestore_Transaction_);
				return cb_apply_Lcom_google_firebase_firestore_Transaction_;
			}

			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			static IntPtr n_Apply_Lcom_google_firebase_firestore_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
			{
				// Both handles belong to the Java caller's frame, so DoNotTransfer keeps the
				// wrappers from deleting them; the first finds the managed object on which Java
				// invoked apply.
				global::Firebase.Firestore.Transaction.IFunction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction.IFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Firebase.Firestore.Transaction? transaction = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (native_transaction, JniHandleOwnership.DoNotTransfer);
				// The result becomes a new local reference owned by Java; a null result gives a
				// zero handle.
				return JNIEnv.ToLocalJniHandle (__this.Apply (transaction));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on the first Apply and looked up on the concrete class
			/// in class_ref, so later calls skip the lookup.
			/// </summary>
			IntPtr id_apply_Lcom_google_firebase_firestore_Transaction_;
			public unsafe global::Java.Lang.Object? Apply (global::Firebase.Firestore.Transaction? transaction)
			{
				if (id_apply_Lcom_google_firebase_firestore_Transaction_ == IntPtr.Zero)
					id_apply_Lcom_google_firebase_firestore_Transaction_ = JNIEnv.GetMethodID (class_ref, "apply", "(Lcom/google/firebase/firestore/Transaction;)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [1];
				// A null transaction is passed to Java as a null reference.
				__args [0] = new JValue (transaction == null ? IntPtr.Zero : transaction.Handle);
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// new wrapper, which then frees it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (this.Handle, id_apply_Lcom_google_firebase_firestore_Transaction_, __args), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	/// <summary>
	/// Read-only view of a Java TransactionOptions object; instances come from Java, made by the
	/// nested Builder, since the constructor is internal.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/firestore/TransactionOptions", DoNotGenerateAcw=true)]
	public sealed class TransactionOptions : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the Java class name; it caches method IDs under the
		/// name-and-signature strings held in each __id below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/TransactionOptions", typeof (TransactionOptions));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='TransactionOptions']/method[@name='getMaxAttempts' and count(parameter)=0]"
		public unsafe int MaxAttempts {
			[Register ("getMaxAttempts", "()I", "")]
			get {
				const string __id = "getMaxAttempts.()I";
				// Calls getMaxAttempts on the Java object with no arguments and returns its int
				// unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Used when Java hands back an options object, as Build does; transfer says whether this
		/// wrapper owns the reference.
		/// </summary>
		internal TransactionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='TransactionOptions.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/TransactionOptions$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/TransactionOptions$Builder", typeof (Builder));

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
			/// Wraps an existing Java builder reference, such as one returned by SetMaxAttempts.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='TransactionOptions.Builder']/constructor[@name='TransactionOptions.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// A handle that is already set means a Java object already backs this wrapper, so
				// no second one is created.
				if (this.Handle != IntPtr.Zero)
					return;
				// Creates the Java builder through its no-argument constructor; SetHandle takes
				// over the returned local reference, and FinishCreateInstance completes
				// construction on the object now bound to this wrapper, so these three steps must
				// stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='TransactionOptions.Builder']/method[@name='setMaxAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxAttempts", "(I)Lcom/google/firebase/firestore/TransactionOptions$Builder;", "")]
			public unsafe global::Firebase.Firestore.TransactionOptions.Builder SetMaxAttempts (int maxAttempts)
			{
				const string __id = "setMaxAttempts.(I)Lcom/google/firebase/firestore/TransactionOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes to Java as given; this wrapper checks no range.
				__args [0] = new JniArgumentValue (maxAttempts);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// If Java returns the builder itself, GetObject hands back the wrapper already
				// registered for it, so a chain such as new Builder().SetMaxAttempts(5).Build()
				// keeps working on one Java builder.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.TransactionOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='TransactionOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/firebase/firestore/TransactionOptions;", "")]
			public unsafe global::Firebase.Firestore.TransactionOptions Build ()
			{
				const string __id = "build.()Lcom/google/firebase/firestore/TransactionOptions;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned options wrapper the owner of the call's
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.TransactionOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
