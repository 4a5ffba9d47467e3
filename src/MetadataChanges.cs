/*
 * Exposes the Java MetadataChanges enum, with its EXCLUDE and INCLUDE constants, to managed code.
 * Constants are read from Java static fields on each access, while ValueOf and Values call the
 * enum's static methods, all through the shared _members table. Each returned Java reference is
 * wrapped with TransferLocalRef, so the managed wrapper owns it. The Java string built for ValueOf
 * is deleted in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='MetadataChanges']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/MetadataChanges", DoNotGenerateAcw=true)]
	public sealed partial class MetadataChanges : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='MetadataChanges']/field[@name='EXCLUDE']"
		[Register ("EXCLUDE")]
		public static global::Firebase.Firestore.MetadataChanges Exclude {
			get {
				// Nothing is cached. Every read of Exclude fetches the static field again and
				// passes ownership of the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (_members.StaticFields.GetObjectValue ("EXCLUDE.Lcom/google/firebase/firestore/MetadataChanges;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='MetadataChanges']/field[@name='INCLUDE']"
		[Register ("INCLUDE")]
		public static global::Firebase.Firestore.MetadataChanges Include {
			get {
				// Same lookup key form as Exclude: the field name and its JNI type signature
				// joined by a dot.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (_members.StaticFields.GetObjectValue ("INCLUDE.Lcom/google/firebase/firestore/MetadataChanges;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The class handle comes from _members rather than from an instance, so Dispose has no
			// extra reference to free.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap constants that Java hands back. It cannot be called from
		/// outside this assembly.
		/// </summary>
		internal MetadataChanges (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/MetadataChanges", typeof (MetadataChanges));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='MetadataChanges']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/MetadataChanges;", "")]
		public static unsafe global::Firebase.Firestore.MetadataChanges ValueOf (string? name)
		{
			// Creates a new local reference for the name. The finally block frees it even if
			// valueOf throws for a name with no matching constant.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/MetadataChanges;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='MetadataChanges']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/firebase/firestore/MetadataChanges;", "")]
		public static unsafe global::Firebase.Firestore.MetadataChanges[] Values ()
		{
			// The Java array is copied into a new managed array on each call, so changing the
			// returned array does not affect the enum or later calls.
			return (global::Firebase.Firestore.MetadataChanges[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/firebase/firestore/MetadataChanges;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.MetadataChanges));
		}

	}
}
