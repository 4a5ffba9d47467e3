/*
 * Wraps Java Firestore settings and their builder: a Builder is configured through chained setters
 * that each return a Builder wrapper, and Build returns the settings object whose getters read
 * back cache size, host, persistence and SSL. Both classes forward every property and method to
 * the Java object over JNI and store no values on the managed side, so each read is a fresh Java
 * call. Both constructors are internal and both classes sealed, and the Register attributes carry
 * an empty connector, so Java has no path into managed overrides of these members.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreSettings", DoNotGenerateAcw=true)]
	public sealed partial class FirebaseFirestoreSettings : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table for the settings class; the Builder below keeps its own table keyed by the
		/// nested class path, so the two never share method lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreSettings", typeof (FirebaseFirestoreSettings));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal: wraps a reference obtained from Java, such as the one Builder.Build returns;
		/// transfer states who releases that reference.
		/// </summary>
		internal FirebaseFirestoreSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe long CacheSizeBytes {
			[Register ("getCacheSizeBytes", "()J", "")]
			get {
				// The J signature is a 64-bit Java long, so the value arrives in a C# long with no
				// narrowing.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getCacheSizeBytes.()J", this, null);
			}
		}

		public unsafe string Host {
			[Register ("getHost", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getHost.()Ljava/lang/String;", this, null);
				// GetString turns the Java string into a managed string and takes over the local
				// reference, so nothing is left to delete here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsPersistenceEnabled {
			[Register ("isPersistenceEnabled", "()Z", "")]
			get {
				// Each boolean getter is one direct JNI call; Z in the signature is a Java
				// boolean.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPersistenceEnabled.()Z", this, null);
			}
		}

		public unsafe bool IsSslEnabled {
			[Register ("isSslEnabled", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSslEnabled.()Z", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/firestore/FirebaseFirestoreSettings$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate peer table for the nested Java builder class, distinct from the outer
			/// settings table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FirebaseFirestoreSettings$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// These getters mirror the settings getters but read the builder's Java object, not a
			/// built settings object.
			/// </summary>
			public unsafe long CacheSizeBytes {
				[Register ("getCacheSizeBytes", "()J", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt64Method ("getCacheSizeBytes.()J", this, null);
				}
			}

			public unsafe string Host {
				[Register ("getHost", "()Ljava/lang/String;", "")]
				get {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getHost.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe bool IsPersistenceEnabled {
				[Register ("isPersistenceEnabled", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPersistenceEnabled.()Z", this, null);
				}
			}

			public unsafe bool IsSslEnabled {
				[Register ("isSslEnabled", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSslEnabled.()Z", this, null);
				}
			}

			/// <summary>
			/// Call after all setters: the settings class exposes only getters, so the values must
			/// be in place on the builder before Build.
			/// </summary>
			[Register ("build", "()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;", "")]
			public unsafe FirebaseFirestoreSettings Build ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/google/firebase/firestore/FirebaseFirestoreSettings;", this, null);
				return global::Java.Lang.Object.GetObject<FirebaseFirestoreSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each setter wraps the Builder that Java returns, so calls can be chained, e.g.
			/// builder.SetHost(h).SetSslEnabled(true).Build().
			/// </summary>
			[Register ("setCacheSizeBytes", "(J)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe Builder SetCacheSizeBytes (long value)
			{
				// The long is passed unchanged with no range check here, so any limit on the size
				// is enforced on the Java side.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCacheSizeBytes.(J)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setHost", "(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe Builder SetHost (string host)
			{
				// The host becomes a Java string local reference that the finally deletes after
				// the call, even when Java throws.
				IntPtr native_host = JNIEnv.NewString (host);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_host);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setHost.(Ljava/lang/String;)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_host);
				}
			}

			[Register ("setPersistenceEnabled", "(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe Builder SetPersistenceEnabled (bool value)
			{
				// Same pattern as SetCacheSizeBytes, with the bool carried across as a Java
				// boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPersistenceEnabled.(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setSslEnabled", "(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", "")]
			public unsafe Builder SetSslEnabled (bool value)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSslEnabled.(Z)Lcom/google/firebase/firestore/FirebaseFirestoreSettings$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
