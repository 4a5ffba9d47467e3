/*
 * Checks the special field values (delete, increment, array union and remove, server timestamp)
 * under update, merge set and plain set, where they behave differently. Other tests round-trip
 * geopoints, timestamps and blobs, including timestamp parceling. A last test checks a failed
 * task's error code through a failure listener that records each exception it receives.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Tasks;
using Android.OS;
using Firebase;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

public class ValueTests
{
	/// <summary>
	/// The tags array is joined with commas in stored order, so duplicates and ordering stay
	/// visible.
	/// </summary>
	static string Tags (DocumentReference doc) => string.Join (",", ((Android.Runtime.JavaList) Db.Read (doc).Get ("tags")!).Cast<object> ());

	[Fact]
	public void SpecialValuesDeleteIncrementAndChangeArraysInSetAndUpdate ()
	{
		var doc = Db.Written (("gone", new String ("x")), ("count", new Long (1)), ("ratio", new Double (0.5)), ("tags", Db.List (new String ("a"), new String ("b"), new String ("a"))));
		// Incrementing 1 by 2 gives 3, and 0.5 by 0.25 gives 0.75; the delete removes the field
		// "gone".
		Assert.True (doc.Update ("gone", FieldValue.Delete (), "count", FieldValue.Increment (2), "ratio", FieldValue.Increment (0.25)).IsSuccessful);
		// Incrementing a missing field starts from zero, giving 5 and 1.5. ArrayUnion appends only
		// values not already present, so [a,b,a] becomes [a,b,a,c] and the duplicate a already
		// stored is kept.
		Assert.True (doc.Update ("tags", FieldValue.ArrayUnion (new String ("b"), new String ("c")), "fresh", FieldValue.Increment (5), "half", FieldValue.Increment (1.5)).IsSuccessful);
		var read = Db.Read (doc);
		Assert.False (read.Contains ("gone"));
		Assert.Equal (3, read.GetLong ("count")!.LongValue ());
		Assert.Equal (0.75, read.GetDouble ("ratio")!.DoubleValue ());
		Assert.Equal (5, read.GetLong ("fresh")!.LongValue ());
		Assert.Equal (1.5, read.GetDouble ("half")!.DoubleValue ());
		Assert.Equal ("a,b,a,c", Tags (doc));

		// ArrayRemove removes every copy of the value, so both a entries go and b,c is left.
		doc.Update ("tags", FieldValue.ArrayRemove (new String ("a")));
		Assert.Equal ("b,c", Tags (doc));
		// In a merge set the special values act on the existing fields: count 3 plus 4 gives 7,
		// and b is removed from [b,c].
		doc.Set (Db.Map (("count", FieldValue.Increment (4)), ("tags", FieldValue.ArrayRemove (new String ("b"))), ("at", FieldValue.ServerTimestamp ())), SetOptions.Merge ());
		read = Db.Read (doc);
		Assert.Equal (7, read.GetLong ("count")!.LongValue ());
		Assert.Equal ("c", Tags (doc));
		Assert.NotNull (read.GetTimestamp ("at"));

		// A set without merge replaces the document, so the increment starts from zero (4) and the
		// union starts from an empty array ([z]).
		doc.Set (Db.Map (("count", FieldValue.Increment (4)), ("tags", FieldValue.ArrayUnion (new String ("z")))));
		Assert.Equal (4, Db.Read (doc).GetLong ("count")!.LongValue ());
		Assert.Equal ("z", Tags (doc));
		// A delete value is refused in a set without merge.
		Assert.ThrowsAny<Throwable> (() => doc.Set (Db.Map (("gone", FieldValue.Delete ()))));
	}

	[Fact]
	public void GeoPointsTimestampsAndBlobsCompareAndRoundTrip ()
	{
		var near = new GeoPoint (10, 20);
		// Geopoints compare by latitude first and then by longitude, so (10,20) is below (10,30)
		// and above (5,90).
		Assert.True (near.CompareTo (new GeoPoint (10, 30)) < 0);
		Assert.True (near.CompareTo (new GeoPoint (5, 90)) > 0);
		Assert.Equal (0, near.CompareTo (new GeoPoint (10, 20)));
		// A latitude of 91 is out of range and throws.
		Assert.ThrowsAny<Throwable> (() => new GeoPoint (91, 0));

		var now = Timestamp.Now ()!;
		// The Date holds milliseconds: seconds times 1000 plus nanoseconds divided by 1,000,000.
		Assert.Equal (now.Seconds * 1000 + now.Nanoseconds / 1000000, now.ToDate ()!.Time);
		// Sleeping 2 ms ensures the next timestamp is later.
		System.Threading.Thread.Sleep (2);
		var later = Timestamp.Now ()!;
		Assert.True (now.CompareTo (later) < 0 && later.CompareTo (now) > 0);
		Assert.Equal (0, now.DescribeContents ());
		var parcel = Parcel.Obtain ();
		now.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// The parcel's read position must go back to the start before the timestamp can be read
		// from what was just written.
		parcel.SetDataPosition (0);
		var back = (Timestamp) Timestamp.Creator.CreateFromParcel (parcel);
		Assert.Equal (now.Seconds, back.Seconds);
		Assert.Equal (now.Nanoseconds, back.Nanoseconds);

		var doc = Db.Written (("bytes", Blob.FromBytes (new byte [] { 0, 255, 7 })), ("at", now), ("where", near));
		var read = Db.Read (doc);
		Assert.Equal (new byte [] { 0, 255, 7 }, read.GetBlob ("bytes")!.ToBytes ());
		Assert.Equal (0, now.CompareTo (read.GetTimestamp ("at")));
		Assert.Equal (20, read.GetGeoPoint ("where")!.Longitude);
	}

	class Failures : Object, IOnFailureListener
	{
		public readonly List<Exception> Seen = new List<Exception> ();
		public void OnFailure (Exception e) => Seen.Add (e);
	}

	[Fact]
	public void AFailedTaskAndItsFailureListenerGiveTheErrorWithItsCode ()
	{
		var failures = new Failures ();
		var task = Db.Fresh ().Document ("cities/none").Update ("name", new String ("x"));
		task.AddOnFailureListener (failures);
		var error = Assert.IsType<FirebaseFirestoreException> (Assert.Single (failures.Seen));
		Assert.Same (task.Exception, error);
		// NOT_FOUND has the numeric code 5, and FromValue maps 5 back to it.
		Assert.Equal (5, error.GetCode ().Value ());
		Assert.Equal ("NOT_FOUND", error.GetCode ().Name ());
		Assert.Equal (FirebaseFirestoreException.Code.NotFound, FirebaseFirestoreException.Code.FromValue (5));
		Assert.Equal (FirebaseFirestoreException.Code.Aborted, FirebaseFirestoreException.Code.ValueOf ("ABORTED"));
		// The code enum has 17 values in all.
		Assert.Equal (17, FirebaseFirestoreException.Code.Values ().Length);
	}
}
