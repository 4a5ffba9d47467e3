namespace Firebase.Firestore {
	public partial class FirebaseFirestoreSettings
	{
		public partial class Builder
		{
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.firestore']/class[@name='FirebaseFirestoreSettings.Builder']/constructor[@name='FirebaseFirestoreSettings.Builder' and count(parameter)=0]"
			[Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (this.Handle != System.IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}
	}
}


namespace Firebase.Firestore {

	/// <summary>
	/// Configurable Firestore Settings. Use <see cref="Firebase.Firestore.FirebaseFirestoreSettings.Builder">Builder</see> to construct an instance with
	/// desired settings.
	/// </summary>
	public sealed partial class FirebaseFirestoreSettings
	{
	}
}
