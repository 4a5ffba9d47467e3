/*
 * Wraps a Java snapshot object so managed code can read one document's fields through JNI, and
 * lets a managed subclass override those reads for Java callers. Each public member names its Java
 * method by name and signature, packs the arguments into a stack buffer of JNI values, invokes the
 * method through the shared _members table, and turns the returned local reference into a managed
 * peer or string. The static cb_ fields, the Get...Handler methods and the n_ methods carry calls
 * the other way. The runtime asks a handler for a delegate, and when Java calls an overridden
 * method the n_ method wraps the raw handles and calls the virtual member. The nested
 * ServerTimestampBehavior type wraps a Java enum whose constants are passed into the overloads
 * that accept one, and finally blocks release or keep alive the arguments even when the Java call
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {
	/// <java-name>
	/// com/google/firebase/firestore/DocumentSnapshot
	/// </java-name>
	[Register ("com/google/firebase/firestore/DocumentSnapshot", DoNotGenerateAcw=true)]
	public class DocumentSnapshot : global::Java.Lang.Object {

		/// <summary>
		/// Reads the whole document as a string-keyed dictionary by calling Java getData() with no
		/// arguments. The returned Map handle is wrapped in a JavaDictionary, so values come back
		/// as Java.Lang.Object peers that callers must cast themselves. A zero handle from Java
		/// gives null, which is why the type is nullable; GetData further down is the overload that
		/// also takes a ServerTimestampBehavior.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Data {
			// The third argument names the static connector further down that gives the runtime a
			// delegate, so a managed subclass that overrides Data can answer Java calls to
			// getData().
			[global::Android.Runtime.Register ("getData", "()Ljava/util/Map;", "GetGetDataHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; here
				// ()Ljava/util/Map; means no parameters and a java.util.Map result. _members
				// resolves the method from this text, so it must match the Java declaration
				// exactly or no method is found.
				const string __id = "getData.()Ljava/util/Map;";

				// A null argument pointer is acceptable because the method takes no parameters;
				// the call returns a JniObjectReference that holds a local reference to the Map.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which takes charge of
				// releasing it, so the reference does not linger in the current JNI frame after
				// the getter returns.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the document id as a .NET string through Java getId().
		/// </summary>
		public virtual unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString converts the Java string and, because of TransferLocalRef, also
				// deletes its local reference, so the caller gets a plain string and no Java
				// handle to manage; a zero handle becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java SnapshotMetadata result in its managed peer type via GetObject; when Java
		/// returns null the handle is zero and the property is null.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.SnapshotMetadata? Metadata {
			[global::Android.Runtime.Register ("getMetadata", "()Lcom/google/firebase/firestore/SnapshotMetadata;", "GetGetMetadataHandler")]
			get {
				const string __id = "getMetadata.()Lcom/google/firebase/firestore/SnapshotMetadata;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject is given the exact peer type, SnapshotMetadata, because the Java
				// signature fixes the result class, unlike the untyped Get overloads below.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SnapshotMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the DocumentReference peer for Java getReference(), following the same ownership
		/// rules as Metadata: the local reference is handed to the wrapper and a zero handle yields
		/// null.
		/// </summary>
		public virtual unsafe global::Firebase.Firestore.DocumentReference? Reference {
			[global::Android.Runtime.Register ("getReference", "()Lcom/google/firebase/firestore/DocumentReference;", "GetGetReferenceHandler")]
			get {
				const string __id = "getReference.()Lcom/google/firebase/firestore/DocumentReference;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks Java whether the snapshot has a value at the given FieldPath and returns the JNI
		/// boolean directly, with no wrapper to build. A null fieldPath is sent as a zero handle,
		/// which Java receives as null.
		/// </summary>
		[global::Android.Runtime.Register ("contains", "(Lcom/google/firebase/firestore/FieldPath;)Z", "GetContains_Lcom_google_firebase_firestore_FieldPath_Handler")]
		public virtual unsafe bool Contains (global::Firebase.Firestore.FieldPath? fieldPath)
		{
			const string __id = "contains.(Lcom/google/firebase/firestore/FieldPath;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The peer's existing Handle is passed without creating
				// a new Java reference, so nothing has to be deleted afterwards; the peer only has
				// to stay alive.
				__args [0] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// GC.KeepAlive stops the collector from finalizing fieldPath while Java is still
				// using its handle; without it the peer could be collected right after its Handle
				// was read, since nothing later in the method touches it.
				GC.KeepAlive (fieldPath);
			}
		}

		/// <summary>
		/// String overload of Contains: the field name becomes a fresh Java string for the call,
		/// which is why the string is deleted afterwards instead of being kept alive like a
		/// borrowed peer.
		/// </summary>
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public virtual unsafe bool Contains (string? field)
		{
			const string __id = "contains.(Ljava/lang/String;)Z";
			// NewString creates a new local reference that this method owns; a null field yields a
			// zero handle, so Java receives null.
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the temporary string even if the Java call throws;
				// otherwise each call would leave one more local reference behind in the current
				// JNI frame.
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Calls Java exists(); the id "exists.()Z" reads as no parameters and a boolean result,
		/// and the bool comes back unboxed, so no reference handling is needed.
		/// </summary>
		[global::Android.Runtime.Register ("exists", "()Z", "GetExistsHandler")]
		public virtual unsafe bool Exists ()
		{
			const string __id = "exists.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Untyped read by FieldPath: the result is whatever Java object sits at that path, wrapped
		/// as Java.Lang.Object, so callers test or cast it, for example with JavaCast, to the type
		/// they expect. A zero handle gives null.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lcom/google/firebase/firestore/FieldPath;)Ljava/lang/Object;", "GetGet_Lcom_google_firebase_firestore_FieldPath_Handler")]
		public virtual unsafe global::Java.Lang.Object? Get (global::Firebase.Firestore.FieldPath? fieldPath)
		{
			const string __id = "get.(Lcom/google/firebase/firestore/FieldPath;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Asking GetObject for Java.Lang.Object rather than a narrower type lets any Java
				// class come back here; choosing the real type is left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fieldPath);
			}
		}

		/// <summary>
		/// Same read as Get(FieldPath), with a ServerTimestampBehavior as the second Java argument;
		/// both peers are kept alive until the call returns. The fieldPath parameter is declared
		/// non-nullable, yet the body still maps null to a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lcom/google/firebase/firestore/FieldPath;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;", "GetGet_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		public virtual unsafe global::Java.Lang.Object? Get (global::Firebase.Firestore.FieldPath fieldPath, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "get.(Lcom/google/firebase/firestore/FieldPath;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				// The enum constant travels as its Java object handle, so Estimate, None, Previous
				// or null can be passed; null becomes Java null.
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fieldPath);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Typed read: valueType is a Java Class object naming the type Java should produce for the
		/// value at fieldPath. JavaTypeParameters records that the Java method is generic in T, but
		/// the managed return type stays Java.Lang.Object, so the caller casts the result to the
		/// class it passed.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? Get (global::Firebase.Firestore.FieldPath fieldPath, global::Java.Lang.Class? valueType)
		{
			const string __id = "get.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				// Both handles are borrowed from existing peers, so the finally block only keeps
				// them alive and deletes nothing.
				__args [1] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fieldPath);
				GC.KeepAlive (valueType);
			}
		}

		/// <summary>
		/// Combines the typed read with a ServerTimestampBehavior; the three handles go in the
		/// order of the JNI signature, FieldPath then Class then behavior, and each managed
		/// argument is kept alive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;", "GetGet_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? Get (global::Firebase.Firestore.FieldPath fieldPath, global::Java.Lang.Class? valueType, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "get.(Lcom/google/firebase/firestore/FieldPath;Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;";
			try {
				// The stack buffer length must equal the parameter count in the signature, here
				// three, one slot per Java argument; JNI matches arguments by position only.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fieldPath == null) ? IntPtr.Zero : fieldPath.Handle);
				__args [1] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				__args [2] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fieldPath);
				GC.KeepAlive (valueType);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Field-name counterpart of Get(FieldPath): the name is passed as a temporary Java string
		/// and the result comes back untyped as Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? Get (string? field)
		{
			const string __id = "get.(Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Field-name read with a ServerTimestampBehavior; this overload mixes both cleanup styles,
		/// deleting the temporary string it created and keeping alive the enum peer it only
		/// borrowed.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		public virtual unsafe global::Java.Lang.Object? Get (string? field, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "get.(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Typed read by field name: pass the Java Class of the expected value type and cast the
		/// returned Java.Lang.Object to that type.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? Get (string? field, global::Java.Lang.Class? valueType)
		{
			const string __id = "get.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
				GC.KeepAlive (valueType);
			}
		}

		/// <summary>
		/// Field name, value type and behavior in one call; the three argument slots follow the
		/// signature order, so swapping two of them would hand Java an object of the wrong class
		/// for that parameter.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? Get (string? field, global::Java.Lang.Class? valueType, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "get.(Ljava/lang/String;Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				__args [2] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
				GC.KeepAlive (valueType);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Reads a field as a Blob peer through getBlob(String); the result is null when Java
		/// returns null.
		/// </summary>
		[global::Android.Runtime.Register ("getBlob", "(Ljava/lang/String;)Lcom/google/firebase/firestore/Blob;", "GetGetBlob_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.Blob? GetBlob (string? field)
		{
			const string __id = "getBlob.(Ljava/lang/String;)Lcom/google/firebase/firestore/Blob;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Blob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Returns a boxed Java.Lang.Boolean rather than bool because the Java method returns
		/// java.lang.Boolean, which can be null; callers check for null before reading its value,
		/// for example with BooleanValue().
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean? GetBoolean (string? field)
		{
			const string __id = "getBoolean.(Ljava/lang/String;)Ljava/lang/Boolean;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject wraps the boxed Boolean as a peer, so a missing value stays null here
				// instead of turning into false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Reads the whole document like Data but passes a ServerTimestampBehavior; it is a method
		/// rather than a property because it takes an argument, and the two call different Java
		/// getData overloads.
		/// </summary>
		[global::Android.Runtime.Register ("getData", "(Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/Map;", "GetGetData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? GetData (global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "getData.(Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/Map;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same wrapping as the Data getter: the Map handle is handed to a JavaDictionary,
				// and a zero handle yields null.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Reads a field as java.util.Date. The result is a Java.Util.Date peer rather than a .NET
		/// DateTime, so callers convert it themselves, for instance from its Time value in
		/// milliseconds since the epoch.
		/// </summary>
		[global::Android.Runtime.Register ("getDate", "(Ljava/lang/String;)Ljava/util/Date;", "GetGetDate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Date? GetDate (string? field)
		{
			const string __id = "getDate.(Ljava/lang/String;)Ljava/util/Date;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Date read that also passes a ServerTimestampBehavior as the second Java argument, kept
		/// alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("getDate", "(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/Date;", "GetGetDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		public virtual unsafe global::Java.Util.Date? GetDate (string? field, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "getDate.(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/util/Date;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Reads a field that holds a document reference and wraps it as a DocumentReference peer,
		/// the same type the Reference property returns.
		/// </summary>
		[global::Android.Runtime.Register ("getDocumentReference", "(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentReference;", "GetGetDocumentReference_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.DocumentReference? GetDocumentReference (string? field)
		{
			const string __id = "getDocumentReference.(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentReference;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Returns a boxed Java.Lang.Double so that a null from Java survives the crossing;
		/// DoubleValue() unboxes it, but only after a null check.
		/// </summary>
		[global::Android.Runtime.Register ("getDouble", "(Ljava/lang/String;)Ljava/lang/Double;", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Double? GetDouble (string? field)
		{
			const string __id = "getDouble.(Ljava/lang/String;)Ljava/lang/Double;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Reads a field as a GeoPoint peer through getGeoPoint(String); a zero handle from Java
		/// gives null.
		/// </summary>
		[global::Android.Runtime.Register ("getGeoPoint", "(Ljava/lang/String;)Lcom/google/firebase/firestore/GeoPoint;", "GetGetGeoPoint_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Firestore.GeoPoint? GetGeoPoint (string? field)
		{
			const string __id = "getGeoPoint.(Ljava/lang/String;)Lcom/google/firebase/firestore/GeoPoint;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.GeoPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Returns a boxed Java.Lang.Long; JNI passes it as an object reference, so the number is
		/// unboxed with LongValue() on the managed side after testing for null.
		/// </summary>
		[global::Android.Runtime.Register ("getLong", "(Ljava/lang/String;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Long? GetLong (string? field)
		{
			const string __id = "getLong.(Ljava/lang/String;)Ljava/lang/Long;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Reads a field as text. Unlike the other typed getters the result is converted to a .NET
		/// string instead of being wrapped as a peer, so each call makes two string crossings: the
		/// argument out and the result back.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string? field)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef also deletes the returned local reference, so
				// the method ends owning no Java references: the argument is freed in finally and
				// the result here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Reads a field as a Firebase.Timestamp peer through getTimestamp(String).
		/// </summary>
		[global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;)Lcom/google/firebase/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Handler")]
		public virtual unsafe global::Firebase.Timestamp? GetTimestamp (string? field)
		{
			const string __id = "getTimestamp.(Ljava/lang/String;)Lcom/google/firebase/Timestamp;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
			}
		}

		/// <summary>
		/// Timestamp read with a ServerTimestampBehavior as the second Java argument; the string is
		/// deleted and the enum peer kept alive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("getTimestamp", "(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Lcom/google/firebase/Timestamp;", "GetGetTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		public virtual unsafe global::Firebase.Timestamp? GetTimestamp (string? field, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "getTimestamp.(Ljava/lang/String;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Lcom/google/firebase/Timestamp;";
			IntPtr native_field = JNIEnv.NewString (field);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_field);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Asks Java to build an instance of valueType from the whole document. As with the typed
		/// Get overloads, the managed result is Java.Lang.Object and must be cast to the class
		/// passed in; a null valueType is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("toObject", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetToObject_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? ToObject (global::Java.Lang.Class? valueType)
		{
			const string __id = "toObject.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (valueType);
			}
		}

		/// <summary>
		/// ToObject with a ServerTimestampBehavior; both arguments are borrowed handles, so neither
		/// is deleted, only kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("toObject", "(Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;", "GetToObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? ToObject (global::Java.Lang.Class? valueType, global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior)
		{
			const string __id = "toObject.(Ljava/lang/Class;Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : valueType.Handle);
				__args [1] = new JniArgumentValue ((serverTimestampBehavior == null) ? IntPtr.Zero : serverTimestampBehavior.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (valueType);
				GC.KeepAlive (serverTimestampBehavior);
			}
		}

		/// <summary>
		/// Shared by every member of the class: keyed by the Java class name, it resolves method
		/// and field ids from the __id strings and performs the JNI calls. Being static readonly,
		/// it is built once, when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/DocumentSnapshot", typeof (global::Firebase.Firestore.DocumentSnapshot));

		/// <summary>
		/// Exposes this class's member table to the base class, so calls made through
		/// Java.Lang.Object resolve against the DocumentSnapshot Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class object for DocumentSnapshot, taken from _members; new hides the
		/// base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type that this binding
		/// stands for, which the runtime compares with an instance's actual type when it deals with
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered with _members, matching the Java class reported by
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its handle, with transfer saying whether the wrapper
		/// takes over that reference. It is the only constructor declared in the class, so
		/// snapshots are obtained by wrapping handles returned from Java.
		/// </summary>
		protected DocumentSnapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the getData connector; it stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate? cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Data getter; the runtime calls it when
		/// registering a managed subclass with Java, and it wraps n_GetData in a delegate that JNI
		/// can invoke.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			// The first request builds the delegate and later requests reuse it; keeping it in a
			// static field also stops it from being collected while Java holds its native entry
			// point.
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-to-managed entry point: jnienv and native__this are the raw JNI environment and
		/// receiver, and the returned value is a local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call frame; the !
			// only quiets the nullability checker and does not test the value.
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading __this.Data dispatches to a subclass override if one exists;
			// ToLocalJniHandle then converts the dictionary into a Java Map local reference for
			// the caller.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate slot for the getId connector, filled on first request in the same way as
		/// cb_getData.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the id to Java as a new string: NewString creates the local reference Java
		/// receives, and a null Id becomes a zero handle.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate slot for the getMetadata connector, created on first use.
		/// </summary>
		static Delegate? cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
			return cb_getMetadata;
		}

		/// <summary>
		/// The marshal type _JniMarshal_PP_L matches this shape: two pointers in, the environment
		/// and the receiver, and one object reference out.
		/// </summary>
		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java its own local reference to the metadata, separate from
			// the one the managed peer holds; null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		static Delegate? cb_getReference;
#pragma warning disable 0169
		static Delegate GetGetReferenceHandler ()
		{
			if (cb_getReference == null)
				cb_getReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReference);
			return cb_getReference;
		}

		/// <summary>
		/// Same pattern as n_GetMetadata, returning the reference peer's handle as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Reference);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate slot for the FieldPath overload of contains; the JNI argument type is part of
		/// the field name, so the two Contains overloads get separate slots.
		/// </summary>
		static Delegate? cb_contains_Lcom_google_firebase_firestore_FieldPath_;
#pragma warning disable 0169
		static Delegate GetContains_Lcom_google_firebase_firestore_FieldPath_Handler ()
		{
			if (cb_contains_Lcom_google_firebase_firestore_FieldPath_ == null)
				cb_contains_Lcom_google_firebase_firestore_FieldPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_google_firebase_firestore_FieldPath_);
			return cb_contains_Lcom_google_firebase_firestore_FieldPath_;
		}

		/// <summary>
		/// Boolean callback: the marshal type _JniMarshal_PPL_Z reads as environment and receiver
		/// pointers, one reference argument and a boolean result, lining up with this signature.
		/// </summary>
		static bool n_Contains_Lcom_google_firebase_firestore_FieldPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The FieldPath argument is borrowed from Java's frame, hence DoNotTransfer; a zero
			// handle still gives a null fieldPath despite the ! operator.
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			return __this.Contains (fieldPath);
		}
#pragma warning restore 0169

		static Delegate? cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// String overload of the contains callback; the virtual call lets a subclass decide the
		/// answer.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString with DoNotTransfer converts the borrowed Java string without
			// deleting the caller's reference.
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (field);
		}
#pragma warning restore 0169

		static Delegate? cb_exists;
#pragma warning disable 0169
		static Delegate GetExistsHandler ()
		{
			if (cb_exists == null)
				cb_exists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Exists);
			return cb_exists;
		}

		/// <summary>
		/// Calls the virtual Exists so that a subclass override answers Java's exists(); there are
		/// no arguments to unwrap, matching _JniMarshal_PP_Z.
		/// </summary>
		static bool n_Exists (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Exists ();
		}
#pragma warning restore 0169

		static Delegate? cb_get_Lcom_google_firebase_firestore_FieldPath_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_FieldPath_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_FieldPath_ == null)
				cb_get_Lcom_google_firebase_firestore_FieldPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcom_google_firebase_firestore_FieldPath_);
			return cb_get_Lcom_google_firebase_firestore_FieldPath_;
		}

		/// <summary>
		/// Unwraps the FieldPath, calls the one-argument Get, and gives the result back to Java as
		/// a fresh local reference, or a zero handle when it is null.
		/// </summary>
		static IntPtr n_Get_Lcom_google_firebase_firestore_FieldPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (fieldPath);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Unwraps both the FieldPath and the enum constant before calling the two-argument Get;
		/// each is wrapped with DoNotTransfer because Java still owns the references.
		/// </summary>
		static IntPtr n_Get_Lcom_google_firebase_firestore_FieldPath_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (fieldPath, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_ == null)
				cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_);
			return cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_;
		}

		/// <summary>
		/// Class-typed callback: the valueType handle is wrapped as a Java.Lang.Class peer and
		/// handed to the override unchanged.
		/// </summary>
		static IntPtr n_Get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath, IntPtr native_valueType)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (fieldPath, valueType);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Three-reference callback matching _JniMarshal_PPLLL_L: the FieldPath, Class and behavior
		/// handles arrive in signature order and are unwrapped in that order.
		/// </summary>
		static IntPtr n_Get_Lcom_google_firebase_firestore_FieldPath_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldPath, IntPtr native_valueType, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.FieldPath? fieldPath = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.FieldPath> (native_fieldPath, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (fieldPath, valueType, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Field-name callback for get(String); the name is converted to a .NET string before the
		/// override sees it.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.Get (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Field name plus behavior: the string is converted and the enum handle wrapped, both
		/// without taking ownership.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (field, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Ljava_lang_String_Ljava_lang_Class_);
			return cb_get_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// Field name plus Class, forwarded to the typed Get overload.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_valueType)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (field, valueType);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// All three field-name arguments are unwrapped and passed to the three-argument Get, and
		/// the result returns as a local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_valueType, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.Get (field, valueType, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getBlob_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBlob_Ljava_lang_String_Handler ()
		{
			if (cb_getBlob_Ljava_lang_String_ == null)
				cb_getBlob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBlob_Ljava_lang_String_);
			return cb_getBlob_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getBlob(String); the override's Blob goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetBlob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.Blob? __ret = __this.GetBlob (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getBoolean_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the boxed Boolean's handle, so Java receives null when the override returns null
		/// rather than a default false.
		/// </summary>
		static IntPtr n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean? __ret = __this.GetBoolean (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGetData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_getData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_getData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_getData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Callback for getData with a behavior argument; the enum handle is wrapped before the
		/// override runs.
		/// </summary>
		static IntPtr n_GetData_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? __ret = __this.GetData (serverTimestampBehavior);
			// JavaDictionary.ToLocalJniHandle turns the returned dictionary back into a Java Map
			// reference for the caller.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDate_Ljava_lang_String_Handler ()
		{
			if (cb_getDate_Ljava_lang_String_ == null)
				cb_getDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDate_Ljava_lang_String_);
			return cb_getDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getDate(String), returning the Date peer's handle.
		/// </summary>
		static IntPtr n_GetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date? __ret = __this.GetDate (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGetDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_getDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_getDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_getDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Callback for getDate with a behavior; the two borrowed arguments are unwrapped with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_GetDate_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? __ret = __this.GetDate (field, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getDocumentReference_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDocumentReference_Ljava_lang_String_Handler ()
		{
			if (cb_getDocumentReference_Ljava_lang_String_ == null)
				cb_getDocumentReference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDocumentReference_Ljava_lang_String_);
			return cb_getDocumentReference_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getDocumentReference(String).
		/// </summary>
		static IntPtr n_GetDocumentReference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.DocumentReference? __ret = __this.GetDocumentReference (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getDouble_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getDouble(String); the boxed Double is returned as a reference, and null
		/// passes through as a zero handle.
		/// </summary>
		static IntPtr n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double? __ret = __this.GetDouble (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getGeoPoint_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetGeoPoint_Ljava_lang_String_Handler ()
		{
			if (cb_getGeoPoint_Ljava_lang_String_ == null)
				cb_getGeoPoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetGeoPoint_Ljava_lang_String_);
			return cb_getGeoPoint_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getGeoPoint(String).
		/// </summary>
		static IntPtr n_GetGeoPoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.GeoPoint? __ret = __this.GetGeoPoint (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getLong_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getLong(String), returning the boxed Long as a reference.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? __ret = __this.GetLong (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getString(String): both the argument and the result are strings, so no
		/// peers are involved.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetString (field);
			// The result goes back through NewString rather than ToLocalJniHandle because a .NET
			// string has no Java peer handle to pass on.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_getTimestamp_Ljava_lang_String_ == null)
				cb_getTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTimestamp_Ljava_lang_String_);
			return cb_getTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getTimestamp(String).
		/// </summary>
		static IntPtr n_GetTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Timestamp? __ret = __this.GetTimestamp (field);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetGetTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_getTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_getTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_getTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Callback for getTimestamp with a behavior argument, following the same unwrap, call and
		/// return steps as the date variant.
		/// </summary>
		static IntPtr n_GetTimestamp_Ljava_lang_String_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? field = JNIEnv.GetString (native_field, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Timestamp? __ret = __this.GetTimestamp (field, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_toObject_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetToObject_Ljava_lang_Class_Handler ()
		{
			if (cb_toObject_Ljava_lang_Class_ == null)
				cb_toObject_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToObject_Ljava_lang_Class_);
			return cb_toObject_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for toObject(Class); the Class handle is wrapped so the override receives a
		/// Java.Lang.Class peer.
		/// </summary>
		static IntPtr n_ToObject_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueType)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.ToObject (valueType);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_toObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
#pragma warning disable 0169
		static Delegate GetToObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_Handler ()
		{
			if (cb_toObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ == null)
				cb_toObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_);
			return cb_toObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_;
		}

		/// <summary>
		/// Callback for toObject with a behavior; both handles are borrowed and only wrapped, never
		/// deleted here.
		/// </summary>
		static IntPtr n_ToObject_Ljava_lang_Class_Lcom_google_firebase_firestore_DocumentSnapshot_ServerTimestampBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueType, IntPtr native_serverTimestampBehavior)
		{
			global::Firebase.Firestore.DocumentSnapshot __this = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueType, JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior? serverTimestampBehavior = global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (native_serverTimestampBehavior, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.ToObject (valueType, serverTimestampBehavior);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of the Java enum that the overloads above accept. The type is sealed and
		/// its constructor internal, so instances are only wrappers around Java constants obtained
		/// through Estimate, None, Previous, ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior", DoNotGenerateAcw=true)]
		public sealed class ServerTimestampBehavior : global::Java.Lang.Enum {
			/// <summary>
			/// Java class handle for the nested enum, read from this type's own _members rather
			/// than the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points base-class code at the enum's member table instead of the outer snapshot's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class as this binding's threshold, paired with ThresholdType
			/// below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed enum type registered with the nested _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so the runtime's GetObject path is what creates wrappers, each around an
			/// existing constant handle.
			/// </summary>
			internal ServerTimestampBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A separate member table keyed by the nested class name with its $ separator, which
			/// is how JNI names nested classes; the outer _members would not find the static fields
			/// and methods below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior", typeof (ServerTimestampBehavior));

			/// <summary>
			/// Static lookup of a constant by its exact, case-sensitive Java name through the
			/// enum's valueOf; for example ValueOf("NONE") yields the constant that None also
			/// returns. Java's Enum.valueOf throws IllegalArgumentException for a name with no
			/// constant and NullPointerException for null, and these surface as managed exceptions.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;", "")]
			public static unsafe global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;";
				// The name is turned into a temporary Java string that the finally block deletes.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// StaticMethods invokes without a receiver, so only the argument buffer is
					// passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The ! asserts a non-null result because valueOf either returns a constant or
					// throws before this line is reached.
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns every constant of the enum as a managed array, through Java's values().
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;", "")]
			public static unsafe global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior[] Values ()
			{
				const string __id = "values.()[Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of ServerTimestampBehavior wrappers, using the
				// element type given, and with TransferLocalRef releases the array's local
				// reference.
				return (global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior));
			}

			/// <summary>
			/// Reads the static ESTIMATE field on every access; the value is not stored on the
			/// managed side, so each read is a JNI field lookup.
			/// </summary>
			[global::Android.Runtime.Register ("ESTIMATE")]
			public static global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior Estimate {
				get {
					const string __id = "ESTIMATE.Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;";
					// A field id is its name, a dot and the field's type descriptor, without the
					// parentheses that method ids carry.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the static NONE field the same way as Estimate, wrapping the returned handle
			/// on each access.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior None {
				get {
					const string __id = "NONE.Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the static PREVIOUS field the same way, handing its local reference to the
			/// wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("PREVIOUS")]
			public static global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior Previous {
				get {
					const string __id = "PREVIOUS.Lcom/google/firebase/firestore/DocumentSnapshot$ServerTimestampBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.DocumentSnapshot.ServerTimestampBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}
	}
}
