/*
 * Checks how snapshot listeners on documents, queries and the whole database deliver events. It
 * covers the first snapshot on registration, one event per change, errors, removal, delivery
 * through an executor or an activity, metadata changes while offline, and when snapshots-in-sync
 * callbacks run. Each listener records into an Events object or a string list, and the asserts
 * compare the counts and order of what arrived. The lists are read right after the writes, with no
 * waiting in between.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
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

		// There are two events: the snapshot of the missing document on registration and the first
		// write; the write after Remove delivers nothing.
		Assert.Equal (2, events.Values.Count);
		Assert.False (((DocumentSnapshot) events.Values [0]).Exists ());
		Assert.Equal ("San Francisco", ((DocumentSnapshot) events.Values [1]).GetString ("name"));
	}

	[Fact]
	public void QueryListenerTellsEachDocumentChangeByTypeAndDocumentOrItsError ()
	{
		var db = Db.Fresh ();
		var events = new Events ();
		db.Collection ("cities").AddSnapshotListener (events);
		var failing = new Events ();
		db.Collection ("cities").LimitToLast (1).AddSnapshotListener (failing);
		var sf = db.Document ("cities/sf");
		sf.Set (Db.Map (("name", new Java.Lang.String ("SF"))));
		sf.Update ("name", new Java.Lang.String ("San Francisco"));
		sf.Delete ();

		// Skip(1) drops the first, empty snapshot; each later snapshot must hold exactly one
		// change, which Single enforces.
		var changes = events.Values.Skip (1).Select (v => ((QuerySnapshot) v).DocumentChanges.Single ()).ToList ();
		Assert.Equal (new [] { "ADDED", "MODIFIED", "REMOVED" }, changes.Select (c => c.InvokeType ().Name ()));
		Assert.Equal ("San Francisco", changes [1].Document.GetString ("name"));
		// The REMOVED change still carries the deleted document, so its id can be read.
		Assert.Equal ("sf", changes [2].Document.Id);
		Assert.Empty (failing.Values);
		// LimitToLast with no orderBy is an invalid query: the error reaches the listener once,
		// and no snapshot does.
		Assert.Equal (FirebaseFirestoreException.Code.InvalidArgument, failing.Errors.Single ().GetCode ());
	}

	[Fact]
	public void AnExecutorRunsTheEventsAndAnActivityEndsThemWhenItStops ()
	{
		var db = Db.Fresh ();
		var doc = db.Document ("cities/sf");
		var executor = new Executor ();
		var viaExecutor = new Events ();
		doc.AddSnapshotListener (executor, viaExecutor);
		var activity = new Activity ();
		var viaActivity = new Events ();
		db.Collection ("cities").AddSnapshotListener (activity, viaActivity);
		doc.Set (Db.Map (("name", new Java.Lang.String ("SF"))));
		activity.Finish ();
		doc.Set (Db.Map (("name", new Java.Lang.String ("San Francisco"))));

		// The executor's listener gets three events, the first snapshot and both writes, each run
		// through the executor; the activity's listener stops at two because the second write
		// comes after Finish.
		Assert.Equal (3, viaExecutor.Values.Count);
		Assert.Equal (3, executor.Runs);
		Assert.Equal (2, viaActivity.Values.Count);
	}

	[Fact]
	public void OfflineWritesStayPendingUntilTheNetworkReturnsAndIncludeReportsTheirMetadata ()
	{
		var doc = Db.Written (("name", new Java.Lang.String ("SF")));
		var db = doc.Firestore;
		var metadata = new Events ();
		var queryMetadata = new Events ();
		var data = new Events ();
		doc.AddSnapshotListener (MetadataChanges.Include, metadata);
		db.Collection ("cities").AddSnapshotListener (new Executor (), MetadataChanges.Include, queryMetadata);
		doc.AddSnapshotListener (new Activity (), MetadataChanges.Exclude, data);
		db.DisableNetwork ();
		var write = doc.Update ("name", new Java.Lang.String ("San Francisco"));
		var sent = db.WaitForPendingWrites ();
		// While offline, neither the update nor the wait for pending writes can complete.
		Assert.False (write.IsComplete || sent.IsComplete);

		db.EnableNetwork ();
		Assert.True (write.IsSuccessful && sent.IsSuccessful);
		var seen = metadata.Values.Cast<DocumentSnapshot> ().Select (s => (s.GetString ("name"), s.Metadata!.IsFromCache, s.Metadata.HasPendingWrites));
		// Include adds metadata-only events: the first snapshot from the server, the same data
		// from cache once the network is off, the local update pending, then the update confirmed
		// when the network returns.
		Assert.Equal (new [] { ("SF", false, false), ("SF", true, false), ("San Francisco", true, true), ("San Francisco", false, false) }, seen);
		Assert.Equal (new [] { false, true, true, false }, queryMetadata.Values.Select (s => ((QuerySnapshot) s).Metadata.IsFromCache));
		Assert.Equal (new [] { false, false, true, false }, queryMetadata.Values.Select (s => ((QuerySnapshot) s).Metadata.HasPendingWrites));
		// With Exclude, only the two changes of data arrive: the first snapshot and the new name.
		Assert.Equal (2, data.Values.Count);
	}

	[Fact]
	public void SnapshotsInSyncRunAfterEachRoundOfEvents ()
	{
		var db = Db.Fresh ();
		var doc = db.Document ("cities/sf");
		var events = new Events ();
		doc.AddSnapshotListener (events);
		var seen = new List<string> ();
		var plain = db.AddSnapshotsInSyncListener (new Callback (() => seen.Add ("plain " + events.Values.Count)));
		var executor = new Executor ();
		db.AddSnapshotsInSyncListener (executor, new Callback (() => seen.Add ("executor " + events.Values.Count)));
		var activity = new Activity ();
		db.AddSnapshotsInSyncListener (activity, new Callback (() => seen.Add ("activity " + events.Values.Count)));
		doc.Set (Db.Map (("name", new Java.Lang.String ("SF"))));
		plain.Remove ();
		activity.Finish ();
		doc.Delete ();

		// Registration order sets the order within a round. The first round already counts the
		// first snapshot, and the second follows the set. After plain is removed and the activity
		// has finished, only the executor's callback runs after the delete.
		Assert.Equal (new [] { "plain 1", "executor 1", "activity 1", "plain 2", "executor 2", "activity 2", "executor 3" }, seen);
		Assert.Equal (3, executor.Runs);
	}
}
