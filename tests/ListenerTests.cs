using Firebase.Firestore;
using Xunit;

public class ListenerTests
{
	[Fact]
	public void DocumentListenerGetsFirstSnapshotThenEachChangeUntilRemoved ()
	{
		var doc = Db.Fresh ().Document ("cities/sf");
		var events = new Events ();
		var registration = doc.AddSnapshotListener (events);
		doc.Set (Db.Map (("name", "San Francisco")));
		registration.Remove ();
		doc.Set (Db.Map (("name", "SF")));

		Assert.Equal (2, events.Values.Count);
		Assert.False (((DocumentSnapshot) events.Values [0]).Exists ());
		Assert.Equal ("San Francisco", ((DocumentSnapshot) events.Values [1]).GetString ("name"));
	}
}
