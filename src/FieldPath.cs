/*
 * Exposes the Java FieldPath class to .NET through two static factories that call Java static
 * methods over JNI and wrap the returned reference in a managed FieldPath. Each call looks up its
 * Java method by a name-plus-signature string in the shared peer-member table, and Of also turns
 * its managed string array into a Java array that it releases afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore;

[Register("com/google/firebase/firestore/FieldPath", DoNotGenerateAcw=true)]
public sealed class FieldPath : Java.Lang.Object
{
    static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/FieldPath", typeof(FieldPath));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    internal FieldPath (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	[Register("documentId", "()Lcom/google/firebase/firestore/FieldPath;", "")]
	public static unsafe FieldPath DocumentId ()
	{
		var __rm = _members.StaticMethods.InvokeObjectMethod (
			"documentId.()Lcom/google/firebase/firestore/FieldPath;",
			null);
		return Java.Lang.Object.GetObject<FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[Register("of", "([Ljava/lang/String;)Lcom/google/firebase/firestore/FieldPath;", "")]
	public static unsafe FieldPath Of (params string[] fieldNames)
	{
		// The params array becomes one Java String array, so Of("a", "b") passes a two-element
		// String[] to the Java of method.
		var native_fieldNames = JNIEnv.NewArray (fieldNames);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_fieldNames);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"of.([Ljava/lang/String;)Lcom/google/firebase/firestore/FieldPath;", __args);
			return Java.Lang.Object.GetObject<FieldPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Only a non-null input gets its Java array contents copied back into the managed
			// array and its local reference deleted.
			if (fieldNames != null) {
				JNIEnv.CopyArray (native_fieldNames, fieldNames);
				JNIEnv.DeleteLocalRef (native_fieldNames);
			}
			// Keeps the managed array reachable until the native call and copy-back have finished.
			GC.KeepAlive (fieldNames);
		}
	}
}
