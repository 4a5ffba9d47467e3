namespace Firebase.Firestore {
	public partial class GeoPoint
	{
	}
}
