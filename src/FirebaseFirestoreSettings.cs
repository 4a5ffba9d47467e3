namespace Firebase.Firestore {
	public partial class FirebaseFirestoreSettings
	{
		public partial class Builder
		{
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
