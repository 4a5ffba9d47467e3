/*
 * Wraps a Java Timestamp object so .NET code can call its methods through JNI. Each member passes
 * a "name.signature" string to the shared _members table, which finds the Java method or field and
 * invokes it on the wrapped object. Java objects that come back are wrapped by GetObject, which
 * takes over the returned local reference. The class can be compared both through its typed
 * CompareTo and through the Java IComparable interface, and it can be written to and recreated
 * from a Parcel.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Nio;

namespace Firebase {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase']/class[@name='Timestamp']"
	[global::Android.Runtime.Register ("com/google/firebase/Timestamp", DoNotGenerateAcw=true)]
	public sealed partial class Timestamp : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.IComparable {

		/// <summary>
		/// One lookup table for the whole type, bound to the Java class name; every member below
		/// resolves its Java method or field through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/Timestamp", typeof (global::Firebase.Timestamp));

		/// <summary>
		/// A null argument passes through as null, but an object that is not a Timestamp throws
		/// InvalidCastException before any Java call is made.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object other) => CompareTo ((global::Firebase.Timestamp) other);

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field by its name and JNI type; TransferLocalRef makes
				// the wrapper own the local reference so it is released once.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr  class_ref {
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
		/// Used to wrap an existing Java object handle; transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		internal Timestamp (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe int Nanoseconds {
			[Register ("getNanoseconds", "()I", "")]
			get {
				const string __id = "getNanoseconds.()I";
				// "()I" means no arguments and an int result, so the argument pointer is null.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe long Seconds {
			[Register ("getSeconds", "()J", "")]
			get {
				const string __id = "getSeconds.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		[Register ("compareTo", "(Lcom/google/firebase/Timestamp;)I", "")]
		public unsafe int CompareTo (global:: Firebase.Timestamp? other)
		{
			const string __id = "compareTo.(Lcom/google/firebase/Timestamp;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null timestamp is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps the argument reachable until the Java call returns, so its handle stays
				// valid.
				GC.KeepAlive (other);
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[Register ("now", "()Lcom/google/firebase/Timestamp;", "")]
		public static unsafe global::Firebase.Timestamp? Now ()
		{
			const string __id = "now.()Lcom/google/firebase/Timestamp;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Firebase.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toDate", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? ToDate ()
		{
			const string __id = "toDate.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
				// The write flags are sent as their plain int value, matching the "I" in the
				// signature.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

	}
}
