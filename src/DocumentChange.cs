/*
 * Binds the Java DocumentChange, one element of QuerySnapshot.DocumentChanges: the document that
 * changed and how, with the nested Type enum (Added, Modified, Removed) read from the Java static
 * fields as Query.Direction is. The type is read through InvokeType, since C# does not let a
 * member share the nested enum's name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='DocumentChange']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/DocumentChange", DoNotGenerateAcw=true)]
	public partial class DocumentChange : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class DocumentChange; each call below finds its Java method
		/// through it by an id made of the name plus the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/DocumentChange", typeof (DocumentChange));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this class's table for the wrapper rather than the one inherited from
		/// Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report DocumentChange's Java class and managed type to
		/// the runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java DocumentChange; transfer says whether the wrapper takes over the
		/// handle (TransferLocalRef, TransferGlobalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected DocumentChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='DocumentChange']/method[@name='getDocument' and count(parameter)=0]"
		public virtual unsafe global::Firebase.Firestore.QueryDocumentSnapshot Document {
			// Register on the getter ties the Document property to Java's getDocument, which takes
			// no arguments and returns a QueryDocumentSnapshot.
			[Register ("getDocument", "()Lcom/google/firebase/firestore/QueryDocumentSnapshot;", "")]
			get {
				const string __id = "getDocument.()Lcom/google/firebase/firestore/QueryDocumentSnapshot;";
				// No arguments are passed, so args is null; the call is virtual, so an override in
				// a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper; the !
				// only quiets nullable analysis and checks nothing.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QueryDocumentSnapshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='DocumentChange']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/google/firebase/firestore/DocumentChange$Type;", "")]
		public virtual unsafe global::Firebase.Firestore.DocumentChange.Type InvokeType ()
		{
			const string __id = "getType.()Lcom/google/firebase/firestore/DocumentChange$Type;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The kind of change comes back as a Type wrapper around a Java enum constant, not as
			// a C# enum, so test it against Added, Modified and Removed.
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentChange.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='DocumentChange.Type']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/DocumentChange$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum has its own table; the $ in DocumentChange$Type is how JNI names a
			/// nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/DocumentChange$Type", typeof (Type));

			/// <summary>
			/// Internal, so code outside the binding gets constants only from the three properties
			/// below.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("ADDED")]
			public static global::Firebase.Firestore.DocumentChange.Type Added {
				get {
					// The id is the field name followed by its type descriptor; each read fetches
					// the static field from Java again, since nothing is cached here.
					const string __id = "ADDED.Lcom/google/firebase/firestore/DocumentChange$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentChange.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("MODIFIED")]
			public static global::Firebase.Firestore.DocumentChange.Type Modified {
				get {
					const string __id = "MODIFIED.Lcom/google/firebase/firestore/DocumentChange$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentChange.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("REMOVED")]
			public static global::Firebase.Firestore.DocumentChange.Type Removed {
				get {
					const string __id = "REMOVED.Lcom/google/firebase/firestore/DocumentChange$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentChange.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The new modifier hides Java.Lang.Enum's class_ref, so code in this class gets the
			/// handle of DocumentChange$Type; nint is the same type as IntPtr.
			/// </summary>
			internal static new nint class_ref {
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
		}
	}
}
