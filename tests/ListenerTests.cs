using System.Linq;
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

	[Fact]
	public void QueryListenerTellsEachDocumentChangeByTypeAndDocument ()
	{
		var db = Db.Fresh ();
		var events = new Events ();
		db.Collection ("cities").AddSnapshotListener (events);
		var sf = db.Document ("cities/sf");
		sf.Set (Db.Map (("name", new Java.Lang.String ("SF"))));
		sf.Update ("name", new Java.Lang.String ("San Francisco"));
		sf.Delete ();

		var changes = events.Values.Skip (1).Select (v => ((QuerySnapshot) v).DocumentChanges.Single ()).ToList ();
		Assert.Equal (new [] { "ADDED", "MODIFIED", "REMOVED" }, changes.Select (c => c.InvokeType ().Name ()));
		Assert.Equal ("San Francisco", changes [1].Document.GetString ("name"));
		Assert.Equal ("sf", changes [2].Document.Id);
	}
}
