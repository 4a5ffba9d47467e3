/*
 * Wraps a Java query-result document so managed code can hold it as a DocumentSnapshot; it adds no
 * members of its own and only reports its own Java class and managed type to the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='QueryDocumentSnapshot']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/QueryDocumentSnapshot", DoNotGenerateAcw=true)]
	public partial class QueryDocumentSnapshot : global::Firebase.Firestore.DocumentSnapshot
	{
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer decides whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected QueryDocumentSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/QueryDocumentSnapshot", typeof (QueryDocumentSnapshot));
	}
}
