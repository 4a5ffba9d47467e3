/*
 * Checks how set, merge set, field-masked set, update and delete change a document's fields. A
 * helper lists a document's top-level field names in sorted order, so whole-document replacement
 * and merges can be compared as one string. Separate checks look at the field mask built by
 * MergeFields and at the errors for a mask naming data that is absent and for updating a missing
 * document.
 */
using System.Collections.Generic;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

public class WriteTests
{
	/// <summary>
	/// The sorted set gives the field names in alphabetical order, whatever order the data map
	/// returns them in.
	/// </summary>
	static string Keys (DocumentReference doc) => string.Join (",", new SortedSet<string> (Db.Read (doc).Data!.Keys));

	[Fact]
	public void SetReplacesTheDocumentAndMergeKeepsWhatItDoesNotName ()
	{
		var doc = Db.Written (("name", new String ("SF")), ("state", new String ("CA")), ("pop", new Long (5)));
		doc.Set (Db.Map (("name", new String ("San Francisco"))));
		// A plain Set replaces the whole document, so state and pop are gone.
		Assert.Equal ("name", Keys (doc));

		doc.Set (Db.Map (("state", new String ("CA")), ("pop", new Long (6))), SetOptions.Merge ());
		Assert.Equal ("name,pop,state", Keys (doc));
		Assert.Equal ("San Francisco", Db.Read (doc).GetString ("name"));

		// MergeFields writes only the named field: pop becomes 7, while the name in the data is
		// ignored.
		doc.Set (Db.Map (("name", new String ("SF")), ("pop", new Long (7))), SetOptions.MergeFields ("pop"));
		Assert.Equal ("San Francisco", Db.Read (doc).GetString ("name"));
		Assert.Equal (7, Db.Read (doc).GetLong ("pop")!.LongValue ());

		var nested = Db.Map (("a", new Long (1)), ("b", new Long (2)));
		doc.Set (Db.Map (("inner", nested)));
		// Only inner.a is in the mask, so it becomes 9 and inner.b keeps 2, although the data
		// replaces both.
		doc.Set (Db.Map (("inner", Db.Map (("a", new Long (9)), ("b", new Long (9))))), SetOptions.MergeFieldPaths (new [] { FieldPath.Of ("inner", "a") }));
		Assert.Equal (9, Db.Read (doc).GetLong ("inner.a")!.LongValue ());
		Assert.Equal (2, Db.Read (doc).GetLong ("inner.b")!.LongValue ());
	}

	[Fact]
	public void MergeFieldsNamesItsMaskAndRefusesAFieldTheDataLacks ()
	{
		var options = SetOptions.MergeFields ("a", "b.c");
		Assert.Equal (2, options.FieldMask.Mask.Count);
		// The mask of "b.c" covers the deeper "b.c.d" but not its parent "b".
		Assert.True (options.FieldMask.Covers (Firebase.Firestore.Model.FieldPath.FromServerFormat ("b.c.d")));
		Assert.False (options.FieldMask.Covers (Firebase.Firestore.Model.FieldPath.FromSingleSegment ("b")));
		var doc = Db.Fresh ().Document ("a/b");
		// Every merge field must be present in the data, so naming "missing" throws.
		Assert.ThrowsAny<Throwable> (() => doc.Set (Db.Map (("a", new Long (1))), SetOptions.MergeFields ("missing")));
	}

	[Fact]
	public void UpdateInEachFormReachesNestedFieldsAndKeepsTheRest ()
	{
		var doc = Db.Written (("name", new String ("SF")), ("address", Db.Map (("city", new String ("SF")), ("zip", new Long (94000)))));
		Assert.True (doc.Update (new Dictionary<string, Object> { ["name"] = new String ("San Francisco") }).IsSuccessful);
		// In the string form of Update a dot reaches into nested maps, so "address.zip" changes
		// only the zip.
		Assert.True (doc.Update ("address.zip", new Long (94107), "capital", new Boolean (false)).IsSuccessful);
		// FieldPath.Of("a.b") names one field whose name contains a dot, so no field "a" is
		// created.
		Assert.True (doc.Update (FieldPath.Of ("address", "city"), new String ("San Francisco"), FieldPath.Of ("a.b"), new Long (1)).IsSuccessful);
		var read = Db.Read (doc);
		Assert.Equal ("San Francisco", read.GetString ("name"));
		Assert.Equal (94107, read.GetLong ("address.zip")!.LongValue ());
		Assert.Equal ("San Francisco", read.Get (FieldPath.Of ("address", "city"))!.ToString ());
		Assert.False (read.GetBoolean ("capital")!.BooleanValue ());
		Assert.Equal (1, ((Long) read.Get (FieldPath.Of ("a.b"))!).LongValue ());
		Assert.False (read.Contains ("a"));
	}

	[Fact]
	public void UpdateOfAMissingDocumentFailsWithNotFound ()
	{
		var task = Db.Fresh ().Document ("cities/none").Update ("name", new String ("x"));
		Assert.False (task.IsSuccessful);
		var error = Assert.IsType<FirebaseFirestoreException> (task.Exception);
		Assert.Equal (FirebaseFirestoreException.Code.NotFound, error.GetCode ());
	}

	[Fact]
	public void DeleteRemovesTheDocument ()
	{
		var doc = Db.Written (("name", new String ("SF")));
		Assert.True (doc.Delete ().IsSuccessful);
		Assert.False (Db.Read (doc).Exists ());
		// A deleted document has no data, so Data is null rather than an empty map.
		Assert.Null (Db.Read (doc).Data);
	}
}
