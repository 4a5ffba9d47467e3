/*
 * Wraps the Java options object that says how a write merges with a document that already exists.
 * Callers get instances only from the static factories: Merge with no arguments, or merging a
 * named set of fields given as FieldPath objects, a string array or a string list. Each factory
 * turns its managed argument into a Java local reference, calls the static Java method, wraps the
 * returned options, and releases the reference it created in finally. FieldMask reads back the
 * field set from an options instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/SetOptions", DoNotGenerateAcw=true)]
	public sealed partial class SetOptions : global::Java.Lang.Object
	{
		/// <summary>
		/// class_ref and the threshold members all read the Java class handle held by _members.
		/// </summary>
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
		/// Internal, so only the runtime and this assembly can wrap Java options objects; the class
		/// is also sealed.
		/// </summary>
		internal SetOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']/method[@name='getFieldMask' and count(parameter)=0]"
		public unsafe global::Firebase.Firestore.Model.Mutation.FieldMask FieldMask {
			// The empty connector in Register means no handler is built, so Java cannot call back
			// into a managed override of this getter.
			[global::Android.Runtime.Register ("getFieldMask", "()Lcom/google/firebase/firestore/model/mutation/FieldMask;", "")]
			get {
				const string __id = "getFieldMask.()Lcom/google/firebase/firestore/model/mutation/FieldMask;";
				try {
					// Called through the non-virtual path used for members that cannot be
					// overridden in this sealed class.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.Model.Mutation.FieldMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']/method[@name='merge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("merge", "()Lcom/google/firebase/firestore/SetOptions;", "")]
		public static unsafe global::Firebase.Firestore.SetOptions Merge ()
		{
			// Static Java call with no arguments; the returned options object is wrapped and owns
			// its local reference.
			const string __id = "merge.()Lcom/google/firebase/firestore/SetOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']/method[@name='mergeFieldPaths' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.google.firebase.firestore.FieldPath&gt;']]"
		[global::Android.Runtime.Register ("mergeFieldPaths", "(Ljava/util/List;)Lcom/google/firebase/firestore/SetOptions;", "")]
		public static unsafe global::Firebase.Firestore.SetOptions MergeFieldPaths (global::System.Collections.Generic.IList<global::Firebase.Firestore.FieldPath> fields)
		{
			const string __id = "mergeFieldPaths.(Ljava/util/List;)Lcom/google/firebase/firestore/SetOptions;";
			// The managed list is turned into a Java list local reference before the call, and
			// that reference is deleted in finally even if the call throws.
			IntPtr native_fields = global::Android.Runtime.JavaList<global::Firebase.Firestore.FieldPath>.ToLocalJniHandle (fields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fields);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fields);
				// Keeps the managed list alive until the Java call that reads its contents is
				// finished.
				GC.KeepAlive (fields);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']/method[@name='mergeFields' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("mergeFields", "([Ljava/lang/String;)Lcom/google/firebase/firestore/SetOptions;", "")]
		public static unsafe global::Firebase.Firestore.SetOptions MergeFields (params string[]? fields)
		{
			const string __id = "mergeFields.([Ljava/lang/String;)Lcom/google/firebase/firestore/SetOptions;";
			// Builds a Java String[] from the managed array, so MergeFields("a", "b") passes a
			// Java array of length 2.
			IntPtr native_fields = global::Android.Runtime.JNIEnv.NewArray (fields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fields);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The cleanup runs only when fields is not null; after the Java call the contents
				// of the Java array are copied back into the managed array before the local
				// reference is deleted.
				if (fields != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_fields, fields);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fields);
				}
			global::System.GC.KeepAlive (fields);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SetOptions']/method[@name='mergeFields' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("mergeFields", "(Ljava/util/List;)Lcom/google/firebase/firestore/SetOptions;", "")]
		public static unsafe global::Firebase.Firestore.SetOptions MergeFields (global::System.Collections.Generic.IList<string> fields)
		{
			const string __id = "mergeFields.(Ljava/util/List;)Lcom/google/firebase/firestore/SetOptions;";
			// The string list goes to Java as a java.util.List, matching the List overload's
			// descriptor, not the String[] one.
			IntPtr native_fields = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (fields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fields);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SetOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the local list reference so repeated calls do not build up JNI local
				// references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fields);
				GC.KeepAlive (fields);
			}
		}

		/// <summary>
		/// Holds the Java class reference and cached static and instance method IDs for every __id
		/// in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/SetOptions", typeof (SetOptions));
	}
}
