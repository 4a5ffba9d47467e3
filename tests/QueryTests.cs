/*
 * Runs queries against documents written into a fresh database and compares the resulting document
 * IDs, joined by commas, with an expected order. A shared helper builds three cities with a
 * number, a string, an array and a nested map field, so filters, orderings, cursors and limits can
 * each be checked against known data. Further tests cover collection groups, the contents of a
 * query snapshot, and query shapes the client refuses either when built or when run.
 */
using System.Linq;
using Android.Runtime;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

public class QueryTests
{
	[Fact]
	public void CollectionQueryGivesItsMatchingDocumentsInOrder ()
	{
		var db = Db.Fresh ();
		// The document in "towns" has a larger population than any city, so its absence shows the
		// query reaches only its own collection.
		foreach (var (id, population) in new [] { ("sf", 870L), ("la", 3900L), ("tokyo", 14000L) })
			db.Document ("cities/" + id).Set (Db.Map (("population", new Long (population))));
		db.Document ("towns/x").Set (Db.Map (("population", new Long (99999))));

		Assert.Equal ("tokyo,la", Ids (db.Collection ("cities").WhereGreaterThan ("population", new Long (1000)).OrderBy ("population", Query.Direction.Descending)));
	}

	/// <summary>Three cities in a fresh database: name, population, region and tags.</summary>
	static FirebaseFirestore Cities ()
	{
		var db = Db.Fresh ();
		// Regions are w, e, w and populations 100, 200, 300, so range filters and orderings give
		// known answers. The nested "at.region" repeats the region for the dotted-path cases.
		foreach (var (id, population, region, tags) in new [] { ("a", 100L, "w", new [] { "x", "y" }), ("b", 200L, "e", new [] { "y" }), ("c", 300L, "w", new [] { "z" }) })
			db.Document ("cities/" + id).Set (Db.Map (("population", new Long (population)), ("region", new String (region)),
				("tags", Db.List (tags.Select (t => (Object) new String (t)).ToArray ())), ("at", Db.Map (("region", new String (region))))));
		return db;
	}

	/// <summary>
	/// The query's result task is read straight after Get, and the snapshot's document IDs are
	/// joined with commas, so an empty result yields an empty string.
	/// </summary>
	internal static string Ids (Query query) => string.Join (",", ((QuerySnapshot) query.Get ().Result!).Documents.Select (d => d.Id));

	[Fact]
	public void EachFilterByNameAndByFieldPathKeepsTheDocumentsThatMatch ()
	{
		var cities = Cities ().Collection ("cities");
		FieldPath pop = FieldPath.Of ("population"), region = FieldPath.Of ("region"), tags = FieldPath.Of ("tags");
		var w = new String ("w");
		var p200 = new Long (200);
		var ends = Db.List (new Long (100), new Long (300));
		var xz = Db.List (new String ("x"), new String ("z"));
		// Each case pairs a filter written with a field name and the same filter written with a
		// FieldPath, and both forms must give the same IDs.
		var cases = new (string expected, Query byName, Query byPath) [] {
			("a,c", cities.WhereEqualTo ("region", w), cities.WhereEqualTo (region, w)),
			("b", cities.WhereNotEqualTo ("region", w), cities.WhereNotEqualTo (region, w)),
			("a", cities.WhereLessThan ("population", p200), cities.WhereLessThan (pop, p200)),
			("a,b", cities.WhereLessThanOrEqualTo ("population", p200), cities.WhereLessThanOrEqualTo (pop, p200)),
			("c", cities.WhereGreaterThan ("population", p200), cities.WhereGreaterThan (pop, p200)),
			("b,c", cities.WhereGreaterThanOrEqualTo ("population", p200), cities.WhereGreaterThanOrEqualTo (pop, p200)),
			("a,b", cities.WhereArrayContains ("tags", new String ("y")), cities.WhereArrayContains (tags, new String ("y"))),
			("a,c", cities.WhereArrayContainsAny ("tags", xz), cities.WhereArrayContainsAny (tags, xz)),
			("a,c", cities.WhereIn ("population", ends), cities.WhereIn (pop, ends)),
			("b", cities.WhereNotIn ("population", ends), cities.WhereNotIn (pop, ends)),
			("a,c", cities.WhereEqualTo ("at.region", w), cities.WhereEqualTo (FieldPath.Of ("at", "region"), w)),
		};
		foreach (var (expected, byName, byPath) in cases) {
			Assert.Equal (expected, Ids (byName));
			Assert.Equal (expected, Ids (byPath));
		}
		// An equality filter on region combined with a range on population narrows the two w
		// cities, 100 and 300, down to c.
		Assert.Equal ("c", Ids (cities.WhereEqualTo ("region", w).WhereGreaterThan ("population", new Long (150))));
		// FieldPath.Of with one argument makes a single field whose name contains a dot, not the
		// nested path, so nothing matches.
		Assert.Equal ("", Ids (cities.WhereEqualTo (FieldPath.Of ("at.region"), w)));
		// Comparing a string field with a number matches nothing, because range filters only match
		// values of the same type.
		Assert.Equal ("", Ids (cities.WhereGreaterThan ("region", new Long (0))));
	}

	[Fact]
	public void OrdersSortByNameOrFieldPathThenByDocumentId ()
	{
		var db = Cities ();
		var cities = db.Collection ("cities");
		// Document d ties with b on population 200 and region e, so the results show how ties are
		// broken.
		db.Document ("cities/d").Set (Db.Map (("population", new Long (200)), ("region", new String ("e"))));
		// Equal values fall back to document ID order: b comes before d, giving a,b,d,c.
		Assert.Equal ("a,b,d,c", Ids (cities.OrderBy ("population")));
		// In descending order the tie between b and d also reverses, giving c,d,b,a.
		Assert.Equal ("c,d,b,a", Ids (cities.OrderBy (FieldPath.Of ("population"), Query.Direction.Descending)));
		// Region e comes first with d and b tied at 200, and the descending population ordering
		// puts d first. Region w then gives c at 300 before a at 100.
		Assert.Equal ("d,b,c,a", Ids (cities.OrderBy (FieldPath.Of ("region")).OrderBy ("population", Query.Direction.Descending)));
		// Arrays sort element by element, so [x,y] precedes [y], which precedes [z]. Document d
		// has no tags field and is left out of the results entirely.
		Assert.Equal ("a,b,c", Ids (cities.OrderBy ("tags")));
		Assert.Equal ("d,c,b,a", Ids (cities.OrderBy (FieldPath.DocumentId (), Query.Direction.Descending)));
	}

	[Fact]
	public void LimitsAndCursorsCutTheOrderedResults ()
	{
		var cities = Cities ().Collection ("cities");
		var byPopulation = cities.OrderBy ("population");
		// A document snapshot used as a cursor contributes its population, 200, and its ID to the
		// cursor position.
		var b = Db.Read (cities.Firestore.Document ("cities/b"));
		Assert.Equal ("a,b", Ids (byPopulation.Limit (2)));
		Assert.Equal ("b,c", Ids (byPopulation.LimitToLast (2)));
		Assert.Equal ("b,c", Ids (byPopulation.StartAt (new Long (200))));
		Assert.Equal ("c", Ids (byPopulation.StartAfter (new Long (200))));
		Assert.Equal ("a,b", Ids (byPopulation.EndAt (new Long (200))));
		Assert.Equal ("a", Ids (byPopulation.EndBefore (new Long (200))));
		Assert.Equal ("b,c", Ids (byPopulation.StartAt (b)));
		Assert.Equal ("c", Ids (byPopulation.StartAfter (b)));
		Assert.Equal ("a,b", Ids (byPopulation.EndAt (b)));
		Assert.Equal ("a", Ids (byPopulation.EndBefore (b)));
		// With the ordering region then population, the cities sort as b(e,200), a(w,100),
		// c(w,300). Starting at (e,150) and ending at region e leaves only b.
		Assert.Equal ("b", Ids (cities.OrderBy ("region").OrderBy ("population").StartAt (new String ("e"), new Long (150)).EndAt (new String ("e"))));
		// A cursor may not carry more values than the query has orderings, and here there is one
		// ordering but two values.
		Assert.ThrowsAny<Throwable> (() => byPopulation.StartAt (new Long (1), new Long (2)));
		Assert.ThrowsAny<Throwable> (() => cities.Limit (0));
	}

	[Fact]
	public void ACollectionGroupQueriesEveryCollectionWithThatId ()
	{
		var db = Db.Fresh ();
		foreach (var path in new [] { "cities/sf/landmarks/bridge", "cities/la/landmarks/sign", "landmarks/top", "cities/sf/museums/art", "landmarks/top/visits/one" })
			db.Document (path).Set (Db.Map (("kind", new String ("old"))));
		// Only collections whose last ID is "landmarks" count, at any depth.
		// "landmarks/top/visits/one" lies in "visits" and "cities/sf/museums/art" in "museums", so
		// both are left out.
		var found = (QuerySnapshot) db.CollectionGroup ("landmarks").WhereEqualTo ("kind", new String ("old")).Get ().Result!;
		// The group has no defined order here, so the paths are sorted before they are compared.
		Assert.Equal (new [] { "cities/la/landmarks/sign", "cities/sf/landmarks/bridge", "landmarks/top" }, found.Documents.Select (d => d.Reference!.Path).OrderBy (p => p));
	}

	[Fact]
	public void AQuerySnapshotGivesItsDocumentsCountQueryAndObjects ()
	{
		var query = Cities ().Collection ("cities").WhereEqualTo ("region", new String ("w"));
		// Asking the cache for the result is expected to mark the snapshot as coming from the
		// cache.
		var snapshot = (QuerySnapshot) query.Get (Source.Cache).Result!;
		Assert.Equal (2, snapshot.Size ());
		Assert.False (snapshot.IsEmpty);
		Assert.True (snapshot.Metadata!.IsFromCache);
		Assert.Equal ("a,c", Ids (snapshot.Query));
		var ids = new System.Collections.Generic.List<string> ();
		for (var it = snapshot.Iterator (); it.HasNext ();)
			ids.Add (((QueryDocumentSnapshot) it.Next ()!).Id);
		Assert.Equal (new [] { "a", "c" }, ids);
		var maps = snapshot.ToObjects (Class.FromType (typeof (JavaDictionary)));
		Assert.Equal ("w", ((JavaDictionary) maps [1]!) ["region"]!.ToString ());
		// On a first fetch every document is reported as a change of type ADDED.
		Assert.Equal (new [] { "ADDED", "ADDED" }, snapshot.DocumentChanges.Select (c => c.InvokeType ().Name ()));
		Assert.True (((QuerySnapshot) query.WhereGreaterThan ("population", new Long (1000)).Get ().Result!).IsEmpty);
	}

	[Fact]
	public void AQueryTheClientCannotServeIsRefused ()
	{
		var cities = Db.Fresh ().Collection ("cities");
		// An inequality filter needs its field to be the first ordering, so ordering by another
		// field is refused in either call order.
		Assert.ThrowsAny<Throwable> (() => cities.WhereGreaterThan ("population", new Long (1)).OrderBy ("name"));
		Assert.ThrowsAny<Throwable> (() => cities.OrderBy ("name").WhereLessThan ("population", new Long (1)));
		// Range filters on two different fields in one query are refused.
		Assert.ThrowsAny<Throwable> (() => cities.WhereGreaterThan ("population", new Long (1)).WhereLessThan ("area", new Long (1)));
		Assert.ThrowsAny<Throwable> (() => cities.WhereIn ("population", Db.List ()));
		Assert.ThrowsAny<Throwable> (() => cities.WhereArrayContains (FieldPath.DocumentId (), new String ("sf")));
		// LimitToLast without any ordering is accepted when building the query but fails when it
		// is run.
		Assert.False (cities.LimitToLast (1).Get ().IsSuccessful);
	}
}
