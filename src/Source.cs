/*
 * Binds a Java enum that picks where a read gets its data from, with the constants Cache, Default
 * and Server. Each constant is read from the Java static field at every access and wrapped as a
 * managed Source. ValueOf finds a constant by its Java name, and Values returns all constants as a
 * managed array. Instances come only from these static members, since the constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/Source", DoNotGenerateAcw=true)]
	public sealed partial class Source : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']/field[@name='CACHE']"
		[Register ("CACHE")]
		public static global::Firebase.Firestore.Source Cache {
			// The field descriptor pairs the Java field name with its type, so
			// "CACHE.Lcom/google/firebase/firestore/Source;" reads the static CACHE field of type
			// Source.
			get {
				const string __id = "CACHE.Lcom/google/firebase/firestore/Source;";

		// Reads the static field through JNI on each access; the value is not cached here.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Firebase.Firestore.Source Default {
			// Same static field pattern as Cache, for the DEFAULT constant.
			get {
				const string __id = "DEFAULT.Lcom/google/firebase/firestore/Source;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']/field[@name='SERVER']"
		[Register ("SERVER")]
		public static global::Firebase.Firestore.Source Server {
			// Same static field pattern as Cache, for the SERVER constant.
			get {
				const string __id = "SERVER.Lcom/google/firebase/firestore/Source;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold members report the Java enum class and the managed Source type to the JNI
		/// invoke helpers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code gets Source values only through the static properties, ValueOf
		/// or Values.
		/// </summary>
		internal Source (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/Source;", "")]
		public static unsafe global::Firebase.Firestore.Source ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/Source;";
			// Creates a Java string from name as a local reference; a null name is passed on to
			// Java as null.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The Java string is deleted in finally, so it is released even when valueOf
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Source']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/google/firebase/firestore/Source;", "")]
		public static unsafe global::Firebase.Firestore.Source[] Values ()
		{
			const string __id = "values.()[Lcom/google/firebase/firestore/Source;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed Source[] and takes ownership of
				// the array reference.
				return (global::Firebase.Firestore.Source[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.Source));
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI class, static field IDs and static method IDs used by every member of this
		/// enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Source", typeof (Source));
	}
}
