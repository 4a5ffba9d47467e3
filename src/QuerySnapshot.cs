/*
 * Wraps a Java query result so managed code can read its documents, the changes since the previous
 * result, its freshness metadata, the query that produced it and its count, and can convert every
 * document into objects of a given Java class. Each public member looks up a Java method by name
 * and JNI descriptor in the shared _members table, invokes it on this object's Java handle, and
 * wraps the returned local reference in a managed peer that takes ownership of it. Each member
 * also has a static n_ callback and a Get...Handler factory named in its Register attribute, so
 * Java calls on a managed subclass reach the managed override. Iterator lets Java code iterate the
 * snapshot as an Iterable.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='QuerySnapshot']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/QuerySnapshot", DoNotGenerateAcw=true)]
	public partial class QuerySnapshot : global::Java.Lang.Object, global::Java.Lang.IIterable
	{
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the JNI invoke helpers which Java class and
		/// managed type this binding stands for, so a managed subclass can be told apart from this
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; with TransferLocalRef the
		/// wrapper deletes the incoming local reference once it holds its own.
		/// </summary>
		protected QuerySnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the callback delegate once it is built, so later lookups reuse it instead of
		/// wrapping n_GetDocumentChanges again.
		/// </summary>
		static Delegate? cb_getDocumentChanges;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by the name given in the Register attribute;
		/// JNINativeWrapper.CreateDelegate wraps the static method so it can serve as a native
		/// method for Java.
		/// </summary>
		static Delegate GetGetDocumentChangesHandler ()
		{
			if (cb_getDocumentChanges is null)
				cb_getDocumentChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocumentChanges);
			return cb_getDocumentChanges;
		}

		/// <summary>
		/// Entry point for Java: resolves the existing managed peer without taking over the
		/// caller's reference, reads the managed property, and turns the managed list back into a
		/// new local JNI handle for Java.
		/// </summary>
		static IntPtr n_GetDocumentChanges (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Firebase.Firestore.DocumentChange>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DocumentChanges);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the managed view of the Java list of changes; the local reference from the call
		/// is handed to the JavaList wrapper, which then owns it.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Firebase.Firestore.DocumentChange> DocumentChanges {
			[global::Android.Runtime.Register ("getDocumentChanges", "()Ljava/util/List;", "GetGetDocumentChangesHandler")]
			get {
				const string __id = "getDocumentChanges.()Ljava/util/List;";
				try {
					// The descriptor "()Ljava/util/List;" means no arguments and a java.util.List
					// result, so the call goes through the object-returning invoke with a null
					// argument pointer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Firebase.Firestore.DocumentChange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getDocuments;
#pragma warning disable 0169
		static Delegate GetGetDocumentsHandler ()
		{
			if (cb_getDocuments is null)
				cb_getDocuments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDocuments);
			return cb_getDocuments;
		}

		/// <summary>
		/// Same pattern as n_GetDocumentChanges, but for the full document list; elements are typed
		/// as DocumentSnapshot, not QueryDocumentSnapshot.
		/// </summary>
		static IntPtr n_GetDocuments (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Firebase.Firestore.DocumentSnapshot>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Documents);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lists every document in the result in the order the Java list gives them; the returned
		/// list wraps the Java list reference it receives.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Firebase.Firestore.DocumentSnapshot> Documents {
			[global::Android.Runtime.Register ("getDocuments", "()Ljava/util/List;", "GetGetDocumentsHandler")]
			get {
				const string __id = "getDocuments.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Firebase.Firestore.DocumentSnapshot>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty is null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// A boolean result needs no handle conversion, so the Java call receives the managed value
		/// directly.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java boolean straight from the JNI call; no wrapper object is created.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata is null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Metadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared nullable, so callers must handle a null metadata object when the Java method
		/// returns null.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.SnapshotMetadata? Metadata {
			[global::Android.Runtime.Register ("getMetadata", "()Lcom/google/firebase/firestore/SnapshotMetadata;", "GetGetMetadataHandler")]
			get {
				const string __id = "getMetadata.()Lcom/google/firebase/firestore/SnapshotMetadata;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SnapshotMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same handler pattern as the members above, for getQuery.
		/// </summary>
		static Delegate? cb_getQuery;
#pragma warning disable 0169
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery is null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Query);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike Metadata, this result is marked non-null with the ! operator, so callers get no
		/// nullable warning even if GetObject returns null.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.Query Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/google/firebase/firestore/Query;", "GetGetQueryHandler")]
			get {
				const string __id = "getQuery.()Lcom/google/firebase/firestore/Query;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_;
#pragma warning disable 0169
		static Delegate GetGetDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_Handler ()
		{
			if (cb_getDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_ is null)
				cb_getDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_);
			return cb_getDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_;
		}

		/// <summary>
		/// Both handles come from Java with DoNotTransfer, so the managed peers do not delete
		/// references that belong to the JNI frame.
		/// </summary>
		static IntPtr n_GetDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataChanges)
		{
			global::Firebase.Firestore.QuerySnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.MetadataChanges? metadataChanges = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.MetadataChanges> (native_metadataChanges, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Firebase.Firestore.DocumentChange>.ToLocalJniHandle (__this.GetDocumentChanges (metadataChanges));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that takes a MetadataChanges value; the parameterless DocumentChanges property
		/// calls a different Java method, getDocumentChanges().
		/// </summary>
		[global::Android.Runtime.Register ("getDocumentChanges", "(Lcom/google/firebase/firestore/MetadataChanges;)Ljava/util/List;", "GetGetDocumentChanges_Lcom_google_firebase_firestore_MetadataChanges_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Firebase.Firestore.DocumentChange> GetDocumentChanges (global::Firebase.Firestore.MetadataChanges? metadataChanges)
		{
			const string __id = "getDocumentChanges.(Lcom/google/firebase/firestore/MetadataChanges;)Ljava/util/List;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null metadataChanges is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((metadataChanges == null) ? IntPtr.Zero : ((global::Java.Lang.Object)metadataChanges).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Firebase.Firestore.DocumentChange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper alive until the Java call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (metadataChanges);
			}
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator is null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Java reaches this when iterating through the Iterable interface; the managed iterator's
		/// handle is returned as a fresh local reference.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Iterator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a Java iterator rather than a .NET enumerator; each element has to be converted
		/// from Java.Lang.Object by the caller.
		/// </summary>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size is null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java int count; IsEmpty is a separate Java call, not derived from this
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_toObjects_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetToObjects_Ljava_lang_Class_Handler ()
		{
			if (cb_toObjects_Ljava_lang_Class_ is null)
				cb_toObjects_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToObjects_Ljava_lang_Class_);
			return cb_toObjects_Ljava_lang_Class_;
		}

		/// <summary>
		/// The Java Class argument is wrapped with DoNotTransfer, and the untyped IList result goes
		/// back through the non-generic JavaList.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_ToObjects_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::Firebase.Firestore.QuerySnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList.ToLocalJniHandle (__this.ToObjects (clazz));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java generic parameter T is lost in the binding, so the result is a non-generic
		/// IList whose elements callers cast to the type that clazz describes.
		/// </summary>
		[global::Android.Runtime.Register ("toObjects", "(Ljava/lang/Class;)Ljava/util/List;", "GetToObjects_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList ToObjects (global::Java.Lang.Class clazz)
		{
			const string __id = "toObjects.(Ljava/lang/Class;)Ljava/util/List;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null clazz becomes a Java null argument rather than a managed exception at
				// this point.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
			}
		}

		static Delegate? cb_toObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetToObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_toObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ is null)
				cb_toObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_toObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Same pattern as the one-argument callback, with a third handle for the server timestamp
		/// behavior.
		/// </summary>
		static IntPtr n_ToObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.QuerySnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.QuerySnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList.ToLocalJniHandle (__this.ToObjects (clazz, serverTimestampBehavior));
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a ServerTimestampBehavior argument, passed to Java in second position after the
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("toObjects", "(Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/List;", "GetToObjects_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList ToObjects (global::Java.Lang.Class clazz, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior serverTimestampBehavior)
		{
			const string __id = "toObjects.(Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/List;";
			try {
				// Two argument slots on the stack, in the Java descriptor's order: Class first,
				// then ServerTimestampBehavior.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object)serverTimestampBehavior).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the Java call returns, for the same reason
				// as in GetDocumentChanges.
				GC.KeepAlive (clazz);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Shared table of the Java class reference and cached method IDs; every __id string in
		/// this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/QuerySnapshot", typeof (QuerySnapshot));
	}
}
