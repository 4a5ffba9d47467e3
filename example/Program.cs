// Uses the binding as an app would and prints what comes back.
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Firebase.Firestore;

class Program
{
	static void Main ()
	{
		var db = FirebaseFirestore.Instance;
		var cities = db.Collection ("cities");
		var sf = db.Document ("cities/sf");
		sf.Set (City ("San Francisco", 870000));
		db.Document ("cities/la").Set (City ("Los Angeles", 3900000));
		db.Document ("cities/tokyo").Set (City ("Tokyo", 14000000));

		// Update takes alternating field and value pairs; Increment(1) treats the absent visits
		// field as zero, so visits becomes 1, and ServerTimestamp is replaced with the server's
		// time when the write is applied.
		sf.Update ("visits", FieldValue.Increment (1), "updated", FieldValue.ServerTimestamp ());
		// The Result of Get's task is typed as Java.Lang.Object, so it is cast here, and later
		// reads follow the same pattern.
		var read = (DocumentSnapshot) sf.Get ().Result;
		Console.WriteLine ($"read {read.Id}: {read.GetString ("name")}, {read.GetLong ("visits")} visit, server timestamp set: {read.GetTimestamp ("updated") != null}");

		// With populations of 870000, 3900000 and 14000000, the filter keeps la and tokyo, and the
		// descending order prints tokyo,la.
		Console.WriteLine ("over a million, biggest first: " + Ids (cities.WhereGreaterThan ("population", 1000000).OrderBy ("population", Query.Direction.Descending)));

		var registration = sf.AddSnapshotListener (new Listener (value => Console.WriteLine ("listener saw population " + ((DocumentSnapshot) value).GetLong ("population"))));
		sf.Update ("population", 880000);
		// After Remove, the listener gets no more snapshots, so later writes to sf are not
		// printed.
		registration.Remove ();

		// The body reads visits as 1, writes 2 and returns 2. Firestore may run the body again if
		// sf changes before the transaction commits.
		var visits = db.RunTransaction (new Function (t => {
			var count = t.Get (sf).GetLong ("visits").LongValue () + 1;
			t.Update (sf, "visits", count);
			return count;
		}));
		Console.WriteLine ("transaction made visits " + visits.Result);

		// Set and Delete each return the batch, so the calls chain. Nothing is written until
		// Commit applies both together, adding paris and removing la.
		var batch = db.Batch ().Set (db.Document ("cities/paris"), City ("Paris", 2100000)).Delete (db.Document ("cities/la"));
		Console.WriteLine ($"batch committed: {batch.Commit ().IsSuccessful}; cities now: {Ids (cities)}");

		// Update, unlike Set, needs the document to exist, and atlantis was never written, so this
		// task fails.
		var missing = db.Document ("cities/atlantis").Update ("visits", 1);
		Console.WriteLine ("update of a missing document: " + ((FirebaseFirestoreException) missing.Exception).GetCode ().Name ());

		// The bundle holds the document rome (2800000) and a named query for cities with a
		// population over 2500000.
		var loaded = db.LoadBundle (Bundle (
			"""{"document":{"name":"projects/p/databases/(default)/documents/cities/rome","fields":{"name":{"stringValue":"Rome"},"population":{"integerValue":"2800000"}}}}""",
			"""{"namedQuery":{"name":"big-cities","bundledQuery":{"parent":"projects/p/databases/(default)/documents","structuredQuery":{"from":[{"collectionId":"cities"}],"where":{"fieldFilter":{"field":{"fieldPath":"population"},"op":"GREATER_THAN","value":{"integerValue":"2500000"}}}}}}}"""));
		// The named query matches rome and tokyo, while sf (880000) and paris (2100000) fall below
		// 2500000.
		Console.WriteLine ($"bundle loaded {loaded.Result.DocumentsLoaded} document; big-cities: {Ids ((Query) db.GetNamedQuery ("big-cities").Result)}");
	}

	static JavaDictionary<string, Java.Lang.Object> City (string name, long population)
		=> new JavaDictionary<string, Java.Lang.Object> { { "name", name }, { "population", population } };

	static string Ids (Query query) => string.Join (",", ((QuerySnapshot) query.Get ().Result).Documents.Select (d => d.Id));

	/// <summary>A bundle of one document: its elements, each after its length in bytes, the metadata first.</summary>
	static byte [] Bundle (params string [] elements)
	{
		// A 12-byte element, for example, becomes the text 12 followed directly by the element,
		// with no separator.
		var body = string.Concat (elements.Select (e => Encoding.UTF8.GetByteCount (e) + e));
		string metadata = "";
		// totalBytes must count the metadata element as well, and that element's length depends on
		// the number written inside it, so the loop repeats until the written total equals the
		// real length. For a 900-byte body and a 130-byte metadata element, pass one writes 900
		// and pass two writes 1030. The extra digit grows the element to 131 bytes, so pass three
		// writes 1031, which matches, and the loop ends.
		for (long total = 0; total != Encoding.UTF8.GetByteCount (metadata + body);) {
			total = Encoding.UTF8.GetByteCount (metadata + body);
			var json = $$$"""{"metadata":{"id":"example","createTime":"2026-12-25T00:00:00Z","version":1,"totalDocuments":1,"totalBytes":"{{{total}}}"}}""";
			metadata = Encoding.UTF8.GetByteCount (json) + json;
		}
		return Encoding.UTF8.GetBytes (metadata + body);
	}
}

class Listener : Java.Lang.Object, IEventListener
{
	readonly Action<Java.Lang.Object> onValue;
	public Listener (Action<Java.Lang.Object> onValue) { this.onValue = onValue; }
	public void OnEvent (Java.Lang.Object value, FirebaseFirestoreException error) => onValue (value);
}

class Function : Java.Lang.Object, Transaction.IFunction
{
	readonly Func<Transaction, Java.Lang.Object> body;
	public Function (Func<Transaction, Java.Lang.Object> body) { this.body = body; }
	public Java.Lang.Object Apply (Transaction transaction) => body (transaction);
}
