/*
 * Wraps the Java FieldValue factories, each of which returns a special write value as a managed
 * FieldValue. Every factory calls a Java static method by its name-plus-signature key through the
 * shared peer-member table, passing arguments in a stack-allocated JNI argument block. The array
 * factories also marshal a managed object array into a Java array and release it in a finally
 * block. Because FieldValue is abstract, the returned references are wrapped through the concrete
 * invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore;

[Register("com/google/firebase/firestore/FieldValue", DoNotGenerateAcw=true)]
public abstract class FieldValue : Java.Lang.Object
{
	/// <summary>
	/// Binds to the Java FieldValue class by its JNI name and caches method lookups for every
	/// factory below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/firestore/FieldValue", typeof (FieldValue));

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	public override JniPeerMembers JniPeerMembers => _members;

	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override Type ThresholdType => _members.ManagedPeerType;

	protected FieldValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register("arrayRemove", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue ArrayRemove (params Java.Lang.Object[] elements)
	{
		var native_elements = JNIEnv.NewArray (elements);
		try {
			// One stack slot holds the single JNI argument, so nothing is heap-allocated and the
			// pointer is valid only inside this method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_elements);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"arrayRemove.([Ljava/lang/Object;)Lcom/google/firebase/firestore/FieldValue;", __args);
			// TransferLocalRef hands ownership of the returned local reference to the wrapper, and
			// the abstract FieldValue is instantiated through FieldValueInvoker.
			return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Only a non-null input gets its Java array copied back into the managed elements and
			// its local reference released; the finally block runs this even when the call throws.
			if (elements != null) {
				JNIEnv.CopyArray (native_elements, elements);
				JNIEnv.DeleteLocalRef (native_elements);
			}
			GC.KeepAlive (elements);
		}
	}

	[Register("arrayUnion", "([Ljava/lang/Object;)Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue ArrayUnion (params Java.Lang.Object[] elements)
	{
		var native_elements = JNIEnv.NewArray (elements);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_elements);
			var __rm = _members.StaticMethods.InvokeObjectMethod (
				"arrayUnion.([Ljava/lang/Object;)Lcom/google/firebase/firestore/FieldValue;", __args);
			return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			if (elements != null) {
				JNIEnv.CopyArray (native_elements, elements);
				JNIEnv.DeleteLocalRef (native_elements);
			}
			GC.KeepAlive (elements);
		}
	}

	[Register("delete", "()Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue Delete ()
	{
		var __rm = _members.StaticMethods.InvokeObjectMethod (
			"delete.()Lcom/google/firebase/firestore/FieldValue;",
			null);
		return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[Register("increment", "(D)Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue Increment (double delta)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (delta);
		var __rm = _members.StaticMethods.InvokeObjectMethod (
			"increment.(D)Lcom/google/firebase/firestore/FieldValue;", __args);
		return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// The signature key picks the Java long overload; a C# call such as Increment(5) resolves here
	/// rather than to the double version, while Increment(0.5) goes to the (D) overload.
	/// </summary>
	[Register("increment", "(J)Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue Increment (long delta)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (delta);
		var __rm = _members.StaticMethods.InvokeObjectMethod (
			"increment.(J)Lcom/google/firebase/firestore/FieldValue;", __args);
		return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[Register("serverTimestamp", "()Lcom/google/firebase/firestore/FieldValue;", "")]
	public static unsafe FieldValue ServerTimestamp ()
	{
		var __rm = _members.StaticMethods.InvokeObjectMethod (
			"serverTimestamp.()Lcom/google/firebase/firestore/FieldValue;",
			null);
		return Java.Lang.Object.GetObject<FieldValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
