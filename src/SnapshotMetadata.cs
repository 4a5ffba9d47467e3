/*
 * Wraps a Java metadata object that reports two facts about a snapshot: whether it still has local
 * writes not yet confirmed, and whether its data came from the local cache. Each property calls a
 * boolean Java method through the shared _members table, and each has a cached callback delegate
 * so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='SnapshotMetadata']"
	[global::Android.Runtime.Register ("com/google/firebase/firestore/SnapshotMetadata", DoNotGenerateAcw=true)]
	public partial class SnapshotMetadata : global::Java.Lang.Object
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
		/// The runtime wraps Java metadata objects through this constructor; managed code does not
		/// create them directly.
		/// </summary>
		protected SnapshotMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_hasPendingWrites;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate once and caches it in cb_hasPendingWrites.
		/// </summary>
		static Delegate GetHasPendingWritesHandler ()
		{
			if (cb_hasPendingWrites is null)
				cb_hasPendingWrites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingWrites);
			return cb_hasPendingWrites;
		}

		/// <summary>
		/// Resolves the existing managed peer without taking ownership and returns the managed
		/// property value to Java.
		/// </summary>
		static bool n_HasPendingWrites (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasPendingWrites;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java boolean from hasPendingWrites as it is; no object or handle conversion
		/// is involved.
		/// </summary>
		public virtual unsafe bool HasPendingWrites {
			[global::Android.Runtime.Register ("hasPendingWrites", "()Z", "GetHasPendingWritesHandler")]
			get {
				const string __id = "hasPendingWrites.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_isFromCache;
#pragma warning disable 0169
		static Delegate GetIsFromCacheHandler ()
		{
			if (cb_isFromCache is null)
				cb_isFromCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFromCache);
			return cb_isFromCache;
		}

		static bool n_IsFromCache (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Firestore.SnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFromCache;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same boolean pattern as HasPendingWrites, for isFromCache.
		/// </summary>
		public virtual unsafe bool IsFromCache {
			[global::Android.Runtime.Register ("isFromCache", "()Z", "GetIsFromCacheHandler")]
			get {
				const string __id = "isFromCache.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI class and method IDs used by both properties above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/SnapshotMetadata", typeof (SnapshotMetadata));
	}
}
