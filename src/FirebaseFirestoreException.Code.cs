namespace Firebase.Firestore {
	public partial class FirebaseFirestoreException
	{
		public partial class Code
		{
		}
	}
}
