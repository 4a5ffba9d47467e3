using System.Linq;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

public class QueryTests
{
	[Fact]
	public void CollectionQueryGivesItsMatchingDocumentsInOrder ()
	{
		var db = Db.Fresh ();
		foreach (var (id, population) in new [] { ("sf", 870L), ("la", 3900L), ("tokyo", 14000L) })
			db.Document ("cities/" + id).Set (Db.Map (("population", new Long (population))));
		db.Document ("towns/x").Set (Db.Map (("population", new Long (99999))));

		var snapshot = (QuerySnapshot) db.Collection ("cities").WhereGreaterThan ("population", new Long (1000)).OrderBy ("population", Query.Direction.Descending).Get ().Result!;
		Assert.Equal (new [] { "tokyo", "la" }, snapshot.Documents.Select (d => d.Id));
	}
}
