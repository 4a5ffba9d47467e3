/*
 * Wraps the Java Firestore Transaction so managed code can read, write, update and delete
 * documents inside it, and lets Java reach managed overrides of the same methods. Each public
 * method packs argument handles into a JNI argument array, invokes the Java method by its
 * name-and-signature key through the shared member table, and wraps the returned reference. Each
 * also has a static n_ callback and a lazily cached delegate, which Java uses when a managed
 * subclass overrides that method. Managed arguments are kept alive until the call returns, and
 * Java strings, arrays and maps made for a call are released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	#pragma warning disable CS0612, CS0618
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction' and count(have-extension-type) = 0]"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/Transaction", DoNotGenerateAcw=true)]
	public partial class Transaction : global::Java.Lang.Object {
		/// <summary>
		/// One member table shared by all Transaction wrappers; it resolves the Java class and
		/// caches method IDs under each method's __id string, so each lookup happens once per
		/// method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/Transaction", typeof (Transaction));

		/// <summary>
		/// Class reference for the Java Transaction type, taken from the shared table; it is
		/// static, so every instance sees the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The declared type's Java class, the same reference that class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java Transaction reference. With no public constructor, managed
		/// code cannot create a Java transaction itself, and transfer says whether this wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentReference']]"
		[global::Android.Runtime.Register ("delete", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/Transaction;", "GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Delete (global::Firebase.Firestore.DocumentReference? documentRef)
		{
			const string __id = "delete.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/Transaction;";
			// The try exists for the finally block: the argument must stay reachable even if the
			// Java call throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null document reference is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				// Calls Java delete on this object with one argument and gets back a local
				// reference to the returned transaction.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the wrapper; if Java returns this
				// same transaction, the wrapper already registered for it is reused.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, documentRef could be collected and finalized after its Handle was
				// read but before Java used it, leaving Java with a released reference.
				global::System.GC.KeepAlive (documentRef);
			}
		}

		/// <summary>
		/// Cached delegate for the native delete callback, created on the first request and shared
		/// by all instances.
		/// </summary>
		static Delegate? cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Delete; the runtime calls it when a managed subclass
		/// of Transaction is registered with Java, binding Java's delete to n_Delete.
		/// </summary>
		static Delegate GetDelete_Lcom_google_firebase_firestore_DocumentReference_Handler ()
		{
			if (cb_delete_Lcom_google_firebase_firestore_DocumentReference_ == null)
				cb_delete_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Delete_Lcom_google_firebase_firestore_DocumentReference_);
			return cb_delete_Lcom_google_firebase_firestore_DocumentReference_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Delete_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef)
		{
			// Entered from Java; this finds the managed object that Java invoked delete on, from
			// the instance handle and the JNI environment.
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java caller, so the
			// wrapper must not delete it.
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Delete, so an override runs; its result goes back as
			// a new local reference owned by Java, or as a zero handle for null.
			return JNIEnv.ToLocalJniHandle (__this.Delete (documentRef));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.DocumentReference']]"
		[global::Android.Runtime.Register ("get", "(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/DocumentSnapshot;", "GetGet_Lcom_google_firebase_firestore_DocumentReference_Handler")]
		public virtual unsafe global::Firebase.Firestore.DocumentSnapshot? Get (global::Firebase.Firestore.DocumentReference? documentRef)
		{
			// The key has the form name.signature, and the member table uses it both to find and
			// to cache the Java method ID.
			const string __id = "get.(Lcom/google/firebase/firestore/DocumentReference;)Lcom/google/firebase/firestore/DocumentSnapshot;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				// Java get returns a document snapshot reference, not the transaction, so this
				// call cannot be chained like the writes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null reference from Java yields a null snapshot.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (documentRef);
			}
		}

		/// <summary>
		/// Same lazy caching as the delete callback, here for get.
		/// </summary>
		static Delegate? cb_get_Lcom_google_firebase_firestore_DocumentReference_;
		#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_DocumentReference_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_DocumentReference_ == null)
				cb_get_Lcom_google_firebase_firestore_DocumentReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcom_google_firebase_firestore_DocumentReference_);
			return cb_get_Lcom_google_firebase_firestore_DocumentReference_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Get_Lcom_google_firebase_firestore_DocumentReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// The snapshot from a managed override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (documentRef));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='set' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Set (global::Firebase.Firestore.DocumentReference? documentRef, global::Java.Lang.Object? data)
		{
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
			try {
				// Two argument slots, in the order of the Java signature: document, then data.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				// data may be any Java object; only its handle is passed, and its content is not
				// converted here.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (documentRef);
				// Both wrappers must outlive the call, because only their raw handles sit in the
				// argument array.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// data arrives as a plain Java object wrapper, whatever its Java class.
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='set' and count(parameter)=3 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.google.firebase.firestore.SetOptions']]"
		[global::Android.Runtime.Register ("set", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/Transaction;", "GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Set (global::Firebase.Firestore.DocumentReference? documentRef, global::Java.Lang.Object? data, global::Firebase.Firestore.SetOptions? options)
		{
			// Same as the two-argument Set, plus a SetOptions reference in the third slot.
			const string __id = "set.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/Object;Lcom/google/firebase/firestore/SetOptions;)Lcom/google/firebase/firestore/Transaction;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
				// A null options value goes to Java as a null reference; it does not fall back to
				// the two-argument Set.
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (documentRef);
				global::System.GC.KeepAlive (data);
				// All three inputs are kept alive because Java reads them by handle during the
				// call.
				global::System.GC.KeepAlive (options);
			}
		}

		static Delegate? cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
		#pragma warning disable 0169
		static Delegate GetSet_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_Handler ()
		{
			if (cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ == null)
				cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_);
			return cb_set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Set_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_Object_Lcom_google_firebase_firestore_SetOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data, IntPtr native_options)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			// options is wrapped without taking ownership, like the other arguments owned by Java.
			global::Firebase.Firestore.SetOptions? options = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (documentRef, data, options));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='com.google.firebase.firestore.FieldPath'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, global::Firebase.Firestore.FieldPath? fieldPath, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
			// Copies the extra values into a new Java Object array before the call. For
			// Update(doc, path, v) with no extras, params yields an empty managed array and so a
			// zero-length Java array, while an explicit null yields a zero handle that the finally
			// skips.
			IntPtr native_moreFieldsAndValues = global::Android.Runtime.JNIEnv.NewArray (moreFieldsAndValues);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				__args [1] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				// Java receives the extras as its varargs array; for example, extras { nameB,
				// valueB } arrive as one array of length 2 after the first field path and value.
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (moreFieldsAndValues != null) {
					// Copies the Java array's elements back into the managed array in case Java
					// changed them during the call, then frees the local reference; both steps are
					// skipped for null because no array was made.
					global::Android.Runtime.JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
				global::System.GC.KeepAlive (documentRef);
				// Only this overload keeps the path alive, since it passes it by handle; the
				// string overload copies its field into a new Java string instead.
				global::System.GC.KeepAlive (fieldPath);
				global::System.GC.KeepAlive (value);
				global::System.GC.KeepAlive (moreFieldsAndValues);
			}
		}

		static Delegate? cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_fieldPath, IntPtr native_value, IntPtr native_moreFieldsAndValues)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java varargs array, or null for a null
			// reference; DoNotTransfer leaves the array owned by Java.
			global::Java.Lang.Object?[]? moreFieldsAndValues = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The result is converted to a local reference before the array copy-back runs.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, fieldPath, value, moreFieldsAndValues));
			if (moreFieldsAndValues != null)
				global::Android.Runtime.JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=4 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, string? field, global::Java.Lang.Object? value, params global::Java.Lang.Object?[]? moreFieldsAndValues)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)Lcom/google/firebase/firestore/Transaction;";
			// Creates a Java string from field; this is a local reference owned by this method and
			// must be deleted after the call.
			IntPtr native_field = JNIEnv.NewString (field);
			// The extra values are handled the same way as in the FieldPath overload.
			IntPtr native_moreFieldsAndValues = global::Android.Runtime.JNIEnv.NewArray (moreFieldsAndValues);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				// The field name goes as the new Java string rather than as a handle of a managed
				// object, so it needs no KeepAlive.
				__args [1] = new JniArgumentValue (native_field);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				__args [3] = new JniArgumentValue (native_moreFieldsAndValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in the finally block, so the string reference is freed whether the call
				// returned or threw.
				JNIEnv.DeleteLocalRef (native_field);
				if (moreFieldsAndValues != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_moreFieldsAndValues, moreFieldsAndValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_moreFieldsAndValues);
				}
				global::System.GC.KeepAlive (documentRef);
				global::System.GC.KeepAlive (value);
				global::System.GC.KeepAlive (moreFieldsAndValues);
			}
		}

		static Delegate? cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_field, IntPtr native_value, IntPtr native_moreFieldsAndValues)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// The field name is copied into a managed string; the Java string stays owned by the
			// caller.
			string? field = global::Android.Runtime.JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object?[]? moreFieldsAndValues = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_moreFieldsAndValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Update (documentRef, field, value, moreFieldsAndValues));
			// Array changes are copied back, as in the FieldPath callback.
			if (moreFieldsAndValues != null)
				global::Android.Runtime.JNIEnv.CopyArray (moreFieldsAndValues, native_moreFieldsAndValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='Transaction']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.google.firebase.firestore.DocumentReference'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("update", "(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/Transaction;", "GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler")]
		public virtual unsafe global::Firebase.Firestore.Transaction? Update (global::Firebase.Firestore.DocumentReference? documentRef, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? data)
		{
			const string __id = "update.(Lcom/google/firebase/firestore/DocumentReference;Ljava/util/Map;)Lcom/google/firebase/firestore/Transaction;";
			// Gets a local reference to a Java Map holding the dictionary's entries; this method
			// owns it and deletes it in the finally block.
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((documentRef == null) ? IntPtr.Zero : documentRef.Handle);
				// The map fills the second slot, as the Java update signature expects.
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed after the call in every case, including when Java throws.
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (documentRef);
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_Handler ()
		{
			if (cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ == null)
				cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_);
			return cb_update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static IntPtr n_Update_Lcom_google_firebase_firestore_DocumentReference_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentRef, IntPtr native_data)
		{
			global::Firebase.Firestore.Transaction __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentReference? documentRef = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (native_documentRef, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives a managed dictionary for the Java map without taking ownership
			// of the caller's reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
			// An override of this Update receives that dictionary, and its returned transaction
			// goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Update (documentRef, data));
		}
#pragma warning restore 0169
	}
}
