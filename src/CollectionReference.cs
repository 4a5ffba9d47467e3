/*
 * Binds the Java CollectionReference, the query over one collection that FirebaseFirestore.Collection
 * and DocumentReference.Collection / Parent return. Its queries run through Query's members, with
 * this class's Java class in the peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='CollectionReference']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/CollectionReference", DoNotGenerateAcw=true)]
	public partial class CollectionReference : global::Firebase.Firestore.Query {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/CollectionReference", typeof (CollectionReference));

		internal static new IntPtr class_ref {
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

		protected CollectionReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
