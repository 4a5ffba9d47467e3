// Test helpers: a fresh database per test (one per named app), data as a user builds it, and a
// user's snapshot listener.
using System.Collections.Generic;
using Android.Runtime;
using Firebase;
using Firebase.Firestore;

static class Db
{
	static int next;

	/// <summary>The database of a new named app, so that tests share nothing.</summary>
	public static FirebaseFirestore Fresh () => FirebaseFirestore.GetInstance (FirebaseApp.GetInstance ("test-" + System.Threading.Interlocked.Increment (ref next)));

	public static JavaDictionary<string, Java.Lang.Object> Map (params (string key, Java.Lang.Object value) [] fields)
	{
		var map = new JavaDictionary<string, Java.Lang.Object> ();
		foreach (var (key, value) in fields)
			map.Add (key, value);
		return map;
	}

	public static JavaList<Java.Lang.Object> List (params Java.Lang.Object [] items) => new JavaList<Java.Lang.Object> (items);

	/// <summary>cities/sf in a fresh database, set to the fields.</summary>
	public static DocumentReference Written (params (string key, Java.Lang.Object value) [] fields)
	{
		var doc = Fresh ().Document ("cities/sf");
		Xunit.Assert.True (doc.Set (Map (fields)).IsSuccessful);
		return doc;
	}

	public static DocumentSnapshot Read (DocumentReference doc) => (DocumentSnapshot) doc.Get ().Result;
}

/// <summary>A user's listener: keeps each event the client delivers.</summary>
class Events : Java.Lang.Object, IEventListener
{
	public readonly List<Java.Lang.Object> Values = new List<Java.Lang.Object> ();
	public readonly List<FirebaseFirestoreException> Errors = new List<FirebaseFirestoreException> ();

	public void OnEvent (Java.Lang.Object value, FirebaseFirestoreException error)
	{
		if (error != null)
			Errors.Add (error);
		else
			Values.Add (value);
	}
}

/// <summary>A user's executor: runs each command at once and counts them.</summary>
class Executor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
{
	public int Runs;

	public void Execute (Java.Lang.IRunnable command)
	{
		Runs++;
		command.Run ();
	}
}

/// <summary>A user's runnable.</summary>
class Callback : Java.Lang.Object, Java.Lang.IRunnable
{
	readonly System.Action action;
	public Callback (System.Action action) { this.action = action; }
	public void Run () => action ();
}
