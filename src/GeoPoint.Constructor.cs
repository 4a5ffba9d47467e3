/*
 * Adds the GeoPoint constructor, which creates the Java GeoPoint from a latitude and a longitude
 * passed as JNI doubles and binds this wrapper to it.
 */
namespace Firebase.Firestore {
	public partial class GeoPoint
	{
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='GeoPoint']/constructor[@name='GeoPoint' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Android.Runtime.Register (".ctor", "(DD)V", "")]
		public unsafe GeoPoint (double latitude, double longitude) : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";
			// A nonzero Handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (this.Handle != System.IntPtr.Zero)
				return;
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Arguments go in the order of the (DD)V signature: latitude first, then longitude.
			__args [0] = new global::Java.Interop.JniArgumentValue (latitude);
			__args [1] = new global::Java.Interop.JniArgumentValue (longitude);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
