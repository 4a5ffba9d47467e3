/*
 * Gives the abstract FieldValue a concrete wrapper, so the runtime can wrap Java FieldValue
 * references returned by the factories.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Firestore;

[Register("com/google/firebase/firestore/FieldValue", DoNotGenerateAcw=true)]
internal class FieldValueInvoker : FieldValue
{
	public FieldValueInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/firestore/FieldValue", typeof (FieldValueInvoker));

	public override JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Reports the invoker as the managed peer type for this binding.
	/// </summary>
	protected override Type ThresholdType => _members.ManagedPeerType;
}
