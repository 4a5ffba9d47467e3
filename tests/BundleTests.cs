/*
 * Builds Firestore bundles as bytes and checks how the client loads them: the progress updates and
 * result of the load task, the stored field values, named queries, and failure on bad input.
 * Bundle turns JSON strings into length-prefixed elements and puts a metadata element first, with
 * a byte total worked out to match the finished bundle. Progress, Continuation and
 * SuccessContinuation adapt C# code to the task's listener and continuation interfaces, so a test
 * can record what the task calls and in what order. Each test starts from Db.Fresh, so nothing one
 * load stores is seen by another test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Gms.Tasks;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

/// <summary>Bundles in the format: elements of JSON, each after its length in bytes, the metadata first.</summary>
static class Bundle
{
	/// <summary>
	/// Prefix of every document name and query parent in these bundles; Document and Query append
	/// the relative path to it.
	/// </summary>
	const string Root = "projects/p/databases/(default)/documents";

	/// <summary>
	/// The prefix is the UTF-8 byte count, not the character count, written in decimal right before
	/// the JSON; for example "{bad}" becomes "5{bad}".
	/// </summary>
	public static string Element (string json) => Encoding.UTF8.GetByteCount (json) + json;

	/// <summary>The metadata, whose totals count the whole bundle, then the elements.</summary>
	public static byte [] Of (int documents, params string [] elements)
	{
		var body = string.Concat (elements.Select (Element));
		long total = 0, last;
		string metadata;
		// totalBytes sits inside the metadata, so writing it can change the metadata's own length;
		// the loop repeats until the total it writes equals the length it produces. With a
		// 100-byte body and a 150-byte metadata element holding "0", the first pass gives 250. The
		// second writes "250", two digits more, and gives 252. The third writes "252", gets 252
		// again and stops.
		do {
			last = total;
			metadata = Element ($$$"""{"metadata":{"id":"test","createTime":"2026-12-25T10:00:00.5Z","version":1,"totalDocuments":{{{documents}}},"totalBytes":"{{{last}}}"}}""");
			total = Encoding.UTF8.GetByteCount (metadata + body);
		} while (total != last);
		return Encoding.UTF8.GetBytes (metadata + body);
	}

	public static string Document (string path, string fields) => $$$"""{"document":{"name":"{{{Root}}}/{{{path}}}","fields":{{{fields}}}}}""";

	/// <summary>
	/// parent is appended to Root as it stands, so a subcollection's parent must begin with a
	/// slash, as in "/cities/sf"; limitType is FIRST unless a test asks for LAST.
	/// </summary>
	public static string Query (string name, string structuredQuery, string parent = "", string limitType = "FIRST")
		=> $$$$"""{"namedQuery":{"name":"{{{{name}}}}","bundledQuery":{"parent":"{{{{Root}}}}{{{{parent}}}}","structuredQuery":{{{{structuredQuery}}}},"limitType":"{{{{limitType}}}}"}}}""";
}

/// <summary>A user's listener of a bundle's task: its progress, success, failure and completion.</summary>
class Progress : Object, IOnProgressListener, IOnSuccessListener, IOnFailureListener, IOnCompleteListener
{
	/// <summary>
	/// Updates keeps each progress object in the order delivered; Seen records which of the
	/// success, failure and complete callbacks ran, in order.
	/// </summary>
	public readonly List<LoadBundleTaskProgress> Updates = new List<LoadBundleTaskProgress> ();
	public readonly List<string> Seen = new List<string> ();

	public void OnProgress (Object progress) => Updates.Add ((LoadBundleTaskProgress) progress);
	public void OnSuccess (Object result) => Seen.Add ("success");
	public void OnFailure (Exception e) => Seen.Add ("failure");
	public void OnComplete (Task task) => Seen.Add ("complete");

	/// <summary>
	/// Each update becomes its state name followed by its document count, joined with commas, as in
	/// "RUNNING0,RUNNING1,SUCCESS1" for a one-document bundle.
	/// </summary>
	public string States => string.Join (",", Updates.Select (u => u.GetTaskState ().Name () + u.DocumentsLoaded));
}

/// <summary>
/// Wraps a C# delegate as a Continuation so that ContinueWith and ContinueWithTask can be driven by
/// a lambda; SuccessContinuation below does the same for OnSuccessTask.
/// </summary>
class Continuation : Object, IContinuation
{
	readonly System.Func<Task, Object> then;
	public Continuation (System.Func<Task, Object> then) { this.then = then; }
	public Object Then (Task task) => then (task);
}

class SuccessContinuation : Object, ISuccessContinuation
{
	readonly System.Func<Object, Task> then;
	public SuccessContinuation (System.Func<Object, Task> then) { this.then = then; }
	public Task Then (Object result) => then (result);
}

public class BundleTests
{
	[Fact]
	public void ALoadedBundleStoresItsDocumentsReportsProgressAndNamesItsQuery ()
	{
		var db = Db.Fresh ();
		var data = Bundle.Of (2,
			Bundle.Document ("cities/sf", """
				{"name":{"stringValue":"SF"},"population":{"integerValue":"870000"},"area":{"doubleValue":121.4},"capital":{"booleanValue":false},
				"mayor":{"nullValue":null},"founded":{"timestampValue":"1776-06-29T00:00:00.000000001Z"},"where":{"geoPointValue":{"latitude":37.5}},
				"flag":{"bytesValue":"AP8H"},"twin":{"referenceValue":"projects/p/databases/(default)/documents/cities/la"},
				"tags":{"arrayValue":{"values":[{"stringValue":"west"}]}},"stats":{"mapValue":{"fields":{"parks":{"integerValue":220}}}}}
				"""),
			Bundle.Document ("cities/la", """{"population":{"integerValue":"3900000"}}"""),
			Bundle.Query ("biggest", """
				{"from":[{"collectionId":"cities"}],"where":{"fieldFilter":{"field":{"fieldPath":"population"},"op":"GREATER_THAN","value":{"integerValue":"1000"}}},
				"orderBy":[{"field":{"fieldPath":"population"},"direction":"DESCENDING"}],"limit":1}
				"""));
		var task = db.LoadBundle (data);
		var progress = new Progress ();
		// The listener is added only after LoadBundle returns, yet the test expects the whole
		// sequence: one RUNNING update for each document count from 0 to 2, then SUCCESS with 2.
		task.AddOnProgressListener (progress);
		Assert.Equal ("RUNNING0,RUNNING1,RUNNING2,SUCCESS2", progress.States);
		Assert.True (progress.Updates [1].BytesLoaded < progress.Updates [2].BytesLoaded);
		var result = task.Result!;
		// BytesLoaded and TotalBytes both equal the array's length, which holds only because
		// Bundle.Of made totalBytes in the metadata match it.
		Assert.Equal ((2, 2, (long) data.Length, (long) data.Length), (result.DocumentsLoaded, result.TotalDocuments, result.BytesLoaded, result.TotalBytes));

		var sf = Db.Read (db.Document ("cities/sf"));
		// population is given as a JSON string and parks as a JSON number; both read back as long
		// values.
		Assert.Equal (("SF", 870000L, 121.4, false), (sf.GetString ("name"), sf.GetLong ("population")!.LongValue (), sf.GetDouble ("area")!.DoubleValue (), sf.GetBoolean ("capital")!.BooleanValue ()));
		Assert.True (sf.Contains ("mayor") && sf.Get ("mayor") == null);
		// A fraction with nine digits keeps a single nanosecond.
		Assert.Equal (1, sf.GetTimestamp ("founded")!.Nanoseconds);
		// The geo point omits longitude, which reads back as 0.0.
		Assert.Equal ((37.5, 0.0), (sf.GetGeoPoint ("where")!.Latitude, sf.GetGeoPoint ("where")!.Longitude));
		Assert.Equal (new byte [] { 0, 255, 7 }, sf.GetBlob ("flag")!.ToBytes ());
		Assert.Equal ("cities/la", sf.GetDocumentReference ("twin")!.Path);
		Assert.Equal ("west", ((Android.Runtime.JavaList) sf.Get ("tags")!) [0]!.ToString ());
		// A dotted field path reads into the nested map, here stats and then parks.
		Assert.Equal (220, sf.GetLong ("stats.parks")!.LongValue ());

		// The query keeps cities with population above 1000, in descending order, limit 1: la at
		// 3900000 comes before sf at 870000.
		Assert.Equal ("la", QueryTests.Ids ((Query) db.GetNamedQuery ("biggest").Result!));
		// An unknown name gives a task whose result is null, not a failed task.
		Assert.Null (db.GetNamedQuery ("none").Result);
	}

	[Fact]
	public void EachFormOfBundleLoadsAndItsTaskTellsEachListenerAndContinuation ()
	{
		var data = Bundle.Of (1, Bundle.Document ("cities/sf", """{"name":{"stringValue":"SF"}}"""));
		var executor = new Executor ();
		var viaExecutor = new Progress ();
		// This is the stream form, with the listener run through the executor: three updates for
		// one document, each one executor run.
		Db.Fresh ().LoadBundle (new MemoryStream (data)).AddOnProgressListener (executor, viaExecutor);
		Assert.Equal ("RUNNING0,RUNNING1,SUCCESS1", viaExecutor.States);
		Assert.Equal (3, executor.Runs);

		var db = Db.Fresh ();
		var task = db.LoadBundle (Java.Nio.ByteBuffer.Wrap (data));
		var activity = new Activity ();
		var viaActivity = new Progress ();
		task.AddOnProgressListener (activity, viaActivity);
		// Once the activity has finished, registering the same listener through it again adds no
		// updates, so the count stays at the three from the first registration.
		activity.Finish ();
		task.AddOnProgressListener (activity, viaActivity);
		Assert.Equal (3, viaActivity.Updates.Count);

		var listener = new Progress ();
		// Each Add method returns a task, so the calls chain; on a load that succeeded, the
		// failure listener never runs.
		task.AddOnSuccessListener (listener).AddOnFailureListener (listener).AddOnCompleteListener (listener);
		Assert.Equal (new [] { "success", "complete" }, listener.Seen);
		// ContinueWith passes on what the continuation returns, here the load's progress result.
		Assert.IsType<LoadBundleTaskProgress> (task.ContinueWith (new Continuation (t => t.Result)).Result);
		Task Read (Object _) => db.Document ("cities/sf").Get ();
		// ContinueWithTask and OnSuccessTask both wait on the task the continuation returns, so
		// their result is the read snapshot rather than that task.
		Assert.Equal ("SF", ((DocumentSnapshot) task.ContinueWithTask (new Continuation (t => Read (t))).Result!).GetString ("name"));
		Assert.Equal ("SF", ((DocumentSnapshot) task.OnSuccessTask (new SuccessContinuation (Read)).Result!).GetString ("name"));
	}

	[Fact]
	public void AMalformedBundleEndsInErrorAndStoresNothing ()
	{
		var good = Bundle.Of (1, Bundle.Document ("cities/sf", """{"name":{"stringValue":"SF"}}"""));
		// The cases in order are: the good bundle without its last byte, a stray character before
		// the first length, a document with no metadata before it, a correct length around invalid
		// JSON, no bytes at all, a second document with an unknown value type, and an element of
		// unknown kind.
		var malformed = new [] {
			good [..^1],
			Encoding.UTF8.GetBytes ("x" + Encoding.UTF8.GetString (good)),
			Encoding.UTF8.GetBytes (Bundle.Element (Bundle.Document ("cities/sf", "{}"))),
			Encoding.UTF8.GetBytes ("5{bad}"),
			new byte [0],
			Bundle.Of (2, Bundle.Document ("cities/sf", "{}"), Bundle.Document ("cities/la", """{"name":{"unknownValue":1}}""")),
			Bundle.Of (0, """{"unknown":{}}"""),
		};
		// Each case gets its own database, so a document stored by one case cannot make another
		// case pass.
		foreach (var bad in malformed) {
			var db = Db.Fresh ();
			var task = db.LoadBundle (bad);
			var progress = new Progress ();
			task.AddOnProgressListener (progress).AddOnFailureListener (progress);
			// Only the last update has to be Error; earlier updates may still report progress.
			Assert.Equal (LoadBundleTaskProgress.TaskState.Error, progress.Updates [^1].GetTaskState ());
			// The progress update and the task carry the very same exception object.
			Assert.Same (task.Exception, progress.Updates [^1].Exception);
			Assert.Equal (new [] { "failure" }, progress.Seen);
			// In the sixth case sf itself is valid, yet it must not be stored: a load that fails
			// keeps none of its documents.
			Assert.False (Db.Read (db.Document ("cities/sf")).Exists ());
		}
	}

	[Fact]
	public void NamedQueriesKeepTheirCollectionFiltersCursorsAndLimitType ()
	{
		var db = Db.Fresh ();
		db.LoadBundle (Bundle.Of (4,
			Bundle.Document ("cities/sf", """{"population":{"integerValue":"870000"},"state":{"stringValue":"CA"}}"""),
			Bundle.Document ("cities/la", """{"population":{"integerValue":"3900000"},"state":{"stringValue":"CA"}}"""),
			Bundle.Document ("cities/ny", """{"population":{"integerValue":"8300000"},"state":{"stringValue":"NY"}}"""),
			Bundle.Document ("cities/sf/landmarks/bridge", "{}"),
			Bundle.Query ("last-in-ca", """
				{"from":[{"collectionId":"cities"}],"where":{"compositeFilter":{"op":"AND","filters":[
				{"fieldFilter":{"field":{"fieldPath":"state"},"op":"EQUAL","value":{"stringValue":"CA"}}},
				{"fieldFilter":{"field":{"fieldPath":"population"},"op":"LESS_THAN","value":{"integerValue":"5000000"}}}]}},
				"orderBy":[{"field":{"fieldPath":"population"}}],"limit":1}
				""", limitType: "LAST"),
			Bundle.Query ("between", """
				{"from":[{"collectionId":"cities"}],"orderBy":[{"field":{"fieldPath":"population"}}],
				"startAt":{"values":[{"integerValue":"870000"}]},"endAt":{"values":[{"integerValue":"8300000"}],"before":true}}
				"""),
			Bundle.Query ("all-landmarks", """{"from":[{"collectionId":"landmarks","allDescendants":true}]}"""),
			Bundle.Query ("sf-landmarks", """{"from":[{"collectionId":"landmarks"}]}""", parent: "/cities/sf")));
		string Named (string name) => QueryTests.Ids ((Query) db.GetNamedQuery (name).Result!);
		// last-in-ca keeps CA cities below 5000000, ordered by population ascending (sf, then la),
		// and the LAST limit type takes the final one, la.
		Assert.Equal ("la", Named ("last-in-ca"));
		// A startAt cursor without before starts after 870000, which drops sf; endAt with before
		// true ends before 8300000, which drops ny and leaves la.
		Assert.Equal ("la", Named ("between"));
		// allDescendants makes landmarks a collection group, so the bridge under cities/sf
		// matches.
		Assert.Equal ("bridge", Named ("all-landmarks"));
		// With the parent /cities/sf, the query reads only that document's landmarks
		// subcollection.
		Assert.Equal ("bridge", Named ("sf-landmarks"));
	}
}
