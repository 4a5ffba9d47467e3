/*
 * Wraps a Java geographic point with its latitude, longitude and ordering. Reads go
 * managed-to-Java through _members with virtual dispatch, while each member's Register attribute
 * names a handler so Java can call back into a managed subclass's override. The handlers build
 * their delegates once and cache them in static fields; the ordering itself comes from the Java
 * compareTo.
 */
using System;
using Android.Runtime;

namespace Firebase.Firestore
{
	[Register ("com/google/firebase/firestore/GeoPoint", DoNotGenerateAcw=true)]
	public partial class GeoPoint
		: global::Java.Lang.Object
		, global::Java.Lang.IComparable
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/GeoPoint", typeof (GeoPoint));

		/// <summary>
		/// Cached callback delegates, one per overridable member, each filled on first request by
		/// its Get…Handler method.
		/// </summary>
		static Delegate cb_getLatitude;
		static Delegate cb_getLongitude;
		static Delegate cb_compareTo_Lcom_google_firebase_firestore_GeoPoint_;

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
		/// Wraps an existing Java reference; protected, so managed code reaches it only through a
		/// subclass or a wrapper lookup.
		/// </summary>
		protected GeoPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_D (n_GetLatitude));
			return cb_getLatitude;
		}

		/// <summary>
		/// Java-to-managed path: wraps native__this without owning it and reads the virtual
		/// Latitude, so a managed override supplies the value.
		/// </summary>
		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Latitude;
		}

		public virtual unsafe double Latitude {
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				// Virtual call into Java; the D signature returns a Java double straight into a C#
				// double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLatitude.()D", this, null);
			}
		}

		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PP_D (n_GetLongitude));
			return cb_getLongitude;
		}

		/// <summary>
		/// Same callback path as n_GetLatitude, reading the virtual Longitude.
		/// </summary>
		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Longitude;
		}

		public virtual unsafe double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLongitude.()D", this, null);
			}
		}

		static Delegate GetCompareTo_Lcom_google_firebase_firestore_GeoPoint_Handler ()
		{
			if (cb_compareTo_Lcom_google_firebase_firestore_GeoPoint_ == null)
				cb_compareTo_Lcom_google_firebase_firestore_GeoPoint_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPL_I (n_CompareTo_Lcom_google_firebase_firestore_GeoPoint_));
			return cb_compareTo_Lcom_google_firebase_firestore_GeoPoint_;
		}

		/// <summary>
		/// Neither handle is owned here since Java keeps both; the managed CompareTo then runs,
		/// whether an override or the base call back into Java.
		/// </summary>
		static int n_CompareTo_Lcom_google_firebase_firestore_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<GeoPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var other = global::Java.Lang.Object.GetObject<GeoPoint> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (other);
		}

		[Register ("compareTo", "(Lcom/google/firebase/firestore/GeoPoint;)I", "GetCompareTo_Lcom_google_firebase_firestore_GeoPoint_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object other)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null other becomes a Java null argument; how compareTo treats it is decided by
				// Java.
				__args [0] = new global::Java.Interop.JniArgumentValue (other == null ? IntPtr.Zero : other.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Lcom/google/firebase/firestore/GeoPoint;)I", this, __args);
			} finally {
				// Keeps other reachable until the JNI call returns, so the garbage collector
				// cannot finalize it and release its handle mid-call.
				GC.KeepAlive (other);
			}
		}
	}
}
