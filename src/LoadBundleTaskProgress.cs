/*
 * Exposes a Java LoadBundleTaskProgress object and its nested TaskState enum to managed code.
 * Every member forwards to Java through the JniPeerMembers of its own class. Instance properties
 * call the object's getters for loaded and total bytes and documents, the exception and the task
 * state. Static members read enum constants or call Java's factory and lookup methods. Each
 * returned Java reference is handed to a managed wrapper with TransferLocalRef, so the wrapper
 * owns it and later releases it; the one Java string created as an argument, in ValueOf, is
 * deleted in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/LoadBundleTaskProgress", DoNotGenerateAcw=true)]
	public sealed partial class LoadBundleTaskProgress : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the LoadBundleTaskProgress Java class, taken from _members. It hides the base
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// No per-instance class reference is kept here, unlike the invoker wrappers, so
			// Dispose has nothing extra to free.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/LoadBundleTaskProgress$TaskState", DoNotGenerateAcw=true)]
		public sealed partial class TaskState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Firebase.Firestore.LoadBundleTaskProgress.TaskState Error {
				get {
					// The static ERROR field is read again on every access. TransferLocalRef lets
					// the wrapper take over the returned local reference, and the ! only silences
					// the nullable warning.
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress.TaskState> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']/field[@name='RUNNING']"
			[Register ("RUNNING")]
			public static global::Firebase.Firestore.LoadBundleTaskProgress.TaskState Running {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress.TaskState> (_members.StaticFields.GetObjectValue ("RUNNING.Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::Firebase.Firestore.LoadBundleTaskProgress.TaskState Success {
				get {
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress.TaskState> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal new static IntPtr class_ref {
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

			/// <summary>
			/// Instances arise only when the runtime wraps a Java constant. The transfer argument
			/// decides whether this wrapper deletes the reference it is given.
			/// </summary>
			internal TaskState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This table drives every field, method and class lookup in TaskState. It is keyed by
			/// the nested class's binary name, with $ as the separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/LoadBundleTaskProgress$TaskState", typeof (TaskState));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;", "")]
			public static unsafe global::Firebase.Firestore.LoadBundleTaskProgress.TaskState ValueOf (string? name)
			{
				// Copies name into a new Java string local reference, which the finally block
				// deletes whether valueOf returns or throws.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The lookup key is the method name and JNI signature joined by a dot. A name
					// that matches no constant makes Java's Enum.valueOf throw rather than return
					// null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;", __args);
					return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress.TaskState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress.TaskState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;", "")]
			public static unsafe global::Firebase.Firestore.LoadBundleTaskProgress.TaskState[] Values ()
			{
				// values() returns a fresh Java array. GetArray copies it into a new managed
				// TaskState array, wrapping each element, and TransferLocalRef hands it the
				// array's local reference.
				return (global::Firebase.Firestore.LoadBundleTaskProgress.TaskState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Firestore.LoadBundleTaskProgress.TaskState));
			}

		}


		/// <summary>
		/// Internal: instances come only from wrapping references that Java returns, such as those
		/// from ForInitial and ForSuccess.
		/// </summary>
		internal LoadBundleTaskProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/LoadBundleTaskProgress", typeof (LoadBundleTaskProgress));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getBytesLoaded' and count(parameter)=0]"
		public unsafe long BytesLoaded {
			[Register ("getBytesLoaded", "()J", "")]
			get {
				const string __id = "getBytesLoaded.()J";
				// Calls the Java getter on this object's handle. The id string serves as the cache
				// key for the resolved method, and J in the signature maps to a 64-bit long.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getDocumentsLoaded' and count(parameter)=0]"
		public unsafe int DocumentsLoaded {
			[Register ("getDocumentsLoaded", "()I", "")]
			get {
				const string __id = "getDocumentsLoaded.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getException' and count(parameter)=0]"
		public unsafe global::Java.Lang.Exception? Exception {
			[Register ("getException", "()Ljava/lang/Exception;", "")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// There is no ! here. When Java returns null, the handle is zero and the property
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getTotalBytes' and count(parameter)=0]"
		public unsafe long TotalBytes {
			[Register ("getTotalBytes", "()J", "")]
			get {
				const string __id = "getTotalBytes.()J";
				// Read together with BytesLoaded, a fraction such as 512 of 2048 bytes gives 0.25,
				// but the division must be done in floating point and guarded for a total of zero.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getTotalDocuments' and count(parameter)=0]"
		public unsafe int TotalDocuments {
			[Register ("getTotalDocuments", "()I", "")]
			get {
				const string __id = "getTotalDocuments.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='forInitial' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.bundle.BundleMetadata']]"
		[Register ("forInitial", "(Lcom/google/firebase/firestore/bundle/BundleMetadata;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;", "")]
		public static unsafe global::Firebase.Firestore.LoadBundleTaskProgress ForInitial (global::Firebase.Firestore.Bundle.BundleMetadata? metadata)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null metadata reaches Java as a null reference (IntPtr.Zero). Any check on it
				// happens in the Java factory.
				__args [0] = new JniArgumentValue (metadata == null ? IntPtr.Zero : metadata.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forInitial.(Lcom/google/firebase/firestore/bundle/BundleMetadata;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the metadata wrapper reachable until the Java call returns, so it cannot
				// be collected, and its reference freed, while Java still reads the handle.
				global::System.GC.KeepAlive (metadata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='forSuccess' and count(parameter)=1 and parameter[1][@type='com.google.firebase.firestore.bundle.BundleMetadata']]"
		[Register ("forSuccess", "(Lcom/google/firebase/firestore/bundle/BundleMetadata;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;", "")]
		public static unsafe global::Firebase.Firestore.LoadBundleTaskProgress ForSuccess (global::Firebase.Firestore.Bundle.BundleMetadata? metadata)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (metadata == null ? IntPtr.Zero : metadata.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forSuccess.(Lcom/google/firebase/firestore/bundle/BundleMetadata;)Lcom/google/firebase/firestore/LoadBundleTaskProgress;", __args);
				// The factory result is wrapped with TransferLocalRef. The ! assumes forSuccess
				// never returns null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (metadata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='LoadBundleTaskProgress']/method[@name='getTaskState' and count(parameter)=0]"
		[Register ("getTaskState", "()Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;", "")]
		public unsafe global::Firebase.Firestore.LoadBundleTaskProgress.TaskState GetTaskState ()
		{
			const string __id = "getTaskState.()Lcom/google/firebase/firestore/LoadBundleTaskProgress$TaskState;";
			// The id string pairs getTaskState with its signature. The result is wrapped as one of
			// the TaskState constants, owning the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.LoadBundleTaskProgress.TaskState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
