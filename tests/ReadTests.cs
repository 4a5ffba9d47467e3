/*
 * Writes documents holding each supported value type and checks that each typed getter returns
 * what was stored. Other tests check number conversion, the choices for reading a server timestamp
 * that is still pending while offline, and how the chosen source decides whether a read comes from
 * the server or the cache. A last test writes one value of each type into a collection and checks
 * the order in which those types sort.
 */
using System.Linq;
using Android.Runtime;
using Firebase;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

public class ReadTests
{
	[Fact]
	public void GetGivesEachValueThroughItsGetter ()
	{
		var db = Db.Fresh ();
		var doc = db.Document ("cities/sf");
		var founded = Timestamp.Now ()!;
		// Eight fields are written, one per value type, including a nested document reference.
		doc.Set (Db.Map (("name", new String ("SF")), ("pop", new Long (870000)), ("area", new Double (121.4)), ("capital", new Boolean (false)),
			("founded", founded.ToDate ()!), ("where", new GeoPoint (37.7, -122.4)), ("flag", Blob.FromBytes (new byte [] { 1, 2 })), ("state", db.Document ("states/ca"))));
		var read = Db.Read (doc);
		Assert.True (read.Exists ());
		Assert.Equal ("sf", read.Id);
		Assert.Equal ("cities/sf", read.Reference!.Path);
		Assert.Equal ("SF", read.GetString ("name"));
		Assert.Equal (870000, read.GetLong ("pop")!.LongValue ());
		Assert.Equal (121.4, read.GetDouble ("area")!.DoubleValue ());
		Assert.False (read.GetBoolean ("capital")!.BooleanValue ());
		// The Timestamp is stored through its Date, so both are checked at a precision the Date
		// keeps: milliseconds and whole seconds.
		Assert.Equal (founded.ToDate ()!.Time, read.GetDate ("founded")!.Time);
		Assert.Equal (founded.Seconds, read.GetTimestamp ("founded")!.Seconds);
		Assert.Equal (-122.4, read.GetGeoPoint ("where")!.Longitude);
		Assert.Equal (new byte [] { 1, 2 }, read.GetBlob ("flag")!.ToBytes ());
		Assert.Equal ("states/ca", read.GetDocumentReference ("state")!.Path);
		Assert.Equal (8, read.Data!.Count);
		Assert.True (read.Contains (FieldPath.DocumentId ()));
		// The document ID path reads back as a reference to the document itself, not as a stored
		// field.
		Assert.Equal (doc.Path, ((DocumentReference) read.Get (FieldPath.DocumentId ())!).Path);
		Assert.False (read.Contains ("none"));
		// A field that does not exist reads as null rather than throwing.
		Assert.Null (read.GetString ("none"));
		Assert.False (read.Metadata!.HasPendingWrites);
	}

	[Fact]
	public void GetWithAClassConvertsNumbersAndRefusesAnotherType ()
	{
		var doc = Db.Written (("pop", new Long (870000)), ("area", new Double (121.9)), ("name", new String ("SF")));
		var read = Db.Read (doc);
		// Asking for Double converts the stored integer 870000 to 870000.0.
		Assert.Equal (870000.0, ((Double) read.Get ("pop", Class.FromType (typeof (Double)))!).DoubleValue ());
		// GetLong on a double truncates it: 121.9 becomes 121.
		Assert.Equal (121, read.GetLong ("area")!.LongValue ());
		// A number is never converted to a string, and a string is never converted to a number;
		// both requests throw.
		Assert.ThrowsAny<Throwable> (() => read.GetString ("pop"));
		Assert.ThrowsAny<Throwable> (() => read.Get (FieldPath.Of ("name"), Class.FromType (typeof (Long))));
		var whole = (JavaDictionary) read.ToObject (Class.FromType (typeof (JavaDictionary)))!;
		Assert.Equal (3, whole.Count);
		// A document that does not exist converts to null rather than to an empty map.
		Assert.Null (Db.Read (doc.Firestore.Document ("cities/none")).ToObject (Class.FromType (typeof (JavaDictionary))));
	}

	[Fact]
	public void AServerTimestampNotYetSetReadsByItsBehaviour ()
	{
		var doc = Db.Written (("at", new String ("before")));
		var db = doc.Firestore;
		// With the network off the server timestamp stays pending, so the snapshot reads from the
		// cache with a pending write.
		db.DisableNetwork ();
		doc.Update ("at", FieldValue.ServerTimestamp ());
		var read = Db.Read (doc);
		Assert.True (read.Metadata!.HasPendingWrites);
		Assert.True (read.Metadata.IsFromCache);
		// By default a pending server timestamp reads as null, both from Get and from
		// GetTimestamp.
		Assert.Null (read.Get ("at"));
		Assert.Null (read.GetTimestamp ("at"));
		// Estimate gives a local Timestamp in place of the pending value, and Previous gives the
		// value held before the update, here "before".
		Assert.IsType<Timestamp> (read.Get ("at", DocumentSnapshot.ServerTimestampBehavior.Estimate));
		Assert.Equal ("before", read.GetData (DocumentSnapshot.ServerTimestampBehavior.Previous)! ["at"].ToString ());
		Assert.NotNull (read.GetDate ("at", DocumentSnapshot.ServerTimestampBehavior.Estimate));

		// Once the network is back the write is confirmed, and the field holds a real timestamp
		// with no pending writes.
		db.EnableNetwork ();
		read = Db.Read (doc);
		Assert.False (read.Metadata!.HasPendingWrites);
		Assert.NotNull (read.GetTimestamp ("at"));
	}

	[Fact]
	public void ASourceChoosesWhereTheReadComesFrom ()
	{
		var doc = Db.Written (("name", new String ("SF")));
		var db = doc.Firestore;
		Assert.False (((DocumentSnapshot) doc.Get (Source.Server).Result).Metadata!.IsFromCache);
		Assert.True (((DocumentSnapshot) doc.Get (Source.Cache).Result).Metadata!.IsFromCache);

		db.DisableNetwork ();
		var task = doc.Get (Source.Server);
		// With the network off, a read that demands the server fails with Unavailable.
		Assert.Equal (FirebaseFirestoreException.Code.Unavailable, ((FirebaseFirestoreException) task.Exception).GetCode ());
		// A read with the default source still succeeds offline, using the cached value.
		Assert.Equal ("SF", ((DocumentSnapshot) doc.Get ().Result).GetString ("name"));
	}

	[Fact]
	public void ValuesOfDifferentTypesSortByTypeOrder ()
	{
		var db = Db.Fresh ();
		var values = new Object [] { Db.List (new Long (1)), new GeoPoint (1, 1), db.Document ("a/b"), Blob.FromBytes (new byte [] { 0 }), new String ("a"),
			Timestamp.Now (), new Long (2), new Double (1.5), new Long (1), new Boolean (true), null };
		for (int i = 0; i < values.Length; i++)
			db.Document ("mixed/d" + i).Set (Db.Map (("v", values [i])));
		var read = (QuerySnapshot) db.Collection ("mixed").OrderBy ("v").Get ().Result;
		// Types sort as null, boolean, number, timestamp, string, blob, reference, geopoint, then
		// array. Numbers compare by value across Long and Double, so 1 (d8), 1.5 (d7) and 2 (d6)
		// sort together.
		Assert.Equal (new [] { "d10", "d9", "d8", "d7", "d6", "d5", "d4", "d3", "d2", "d1", "d0" }, read.Documents.Select (d => d.Id));
	}
}
