/*
 * Checks how databases are obtained and configured: one database per app, settings and the
 * emulator host fixed before first use, the defaults and limits of settings, the paths that
 * references accept, and the order that Terminate and ClearPersistence need. Named apps keep these
 * tests apart from the default instance.
 */
using Firebase;
using Firebase.Firestore;
using Xunit;

public class InstanceTests
{
	[Fact]
	public void EachAppHasOneDatabaseWhoseSettingsTheUserSetsBeforeUse ()
	{
		var app = FirebaseApp.GetInstance ("instance");
		var db = FirebaseFirestore.GetInstance (app);
		// Asking twice for one app's database gives the same object, and the default app's
		// database is a different one.
		Assert.Same (db, FirebaseFirestore.GetInstance (app));
		Assert.Same (FirebaseFirestore.Instance, FirebaseFirestore.Instance);
		Assert.NotSame (db, FirebaseFirestore.Instance);
		Assert.Equal ("instance", db.App.Name);
		FirebaseFirestore.SetLoggingEnabled (true);

		// These settings go in before the database is first used; 2 << 20 is 2097152 bytes.
		db.FirestoreSettings = new FirebaseFirestoreSettings.Builder ().SetHost ("localhost:8080").SetSslEnabled (false).SetPersistenceEnabled (false).SetCacheSizeBytes (2 << 20).Build ();
		Assert.Equal ("localhost:8080", db.FirestoreSettings.Host);
		Assert.False (db.FirestoreSettings.IsSslEnabled);
		Assert.False (db.FirestoreSettings.IsPersistenceEnabled);
		Assert.Equal (2 << 20, db.FirestoreSettings.CacheSizeBytes);

		// UseEmulator replaces the host with host:port. It is only allowed before first use, so
		// after the read below, a second call throws.
		db.UseEmulator ("10.0.2.2", 8081);
		Assert.Equal ("10.0.2.2:8081", db.FirestoreSettings.Host);
		db.Document ("a/b").Get ();
		Assert.ThrowsAny<Java.Lang.Throwable> (() => db.UseEmulator ("localhost", 8082));
	}

	[Fact]
	public void DefaultSettingsAndTheirLimits ()
	{
		var settings = new FirebaseFirestoreSettings.Builder ().Build ();
		Assert.Equal ("firestore.googleapis.com", settings.Host);
		Assert.True (settings.IsSslEnabled && settings.IsPersistenceEnabled);
		// A cache size of 1000 bytes is refused as soon as the builder is given it, before Build.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => new FirebaseFirestoreSettings.Builder ().SetCacheSizeBytes (1000));
	}

	[Fact]
	public void ReferencesNameTheirPathAndParents ()
	{
		var db = Db.Fresh ();
		var doc = db.Document ("cities/sf/landmarks/bridge");
		Assert.Equal ("cities/sf/landmarks/bridge", doc.Path);
		Assert.Equal ("bridge", doc.Id);
		Assert.Same (db, doc.Firestore);
		Assert.IsType<CollectionReference> (doc.Parent);
		// Two references to one path are asserted equal, not the same object.
		Assert.Equal (doc, db.Document ("cities/sf/landmarks/bridge"));
	}

	[Fact]
	public void PathsOfTheWrongKindAreRefused ()
	{
		var db = Db.Fresh ();
		// A collection path needs an odd number of segments and a document path an even number,
		// and each message says which.
		Assert.Contains ("odd number of segments", Assert.ThrowsAny<Java.Lang.Throwable> (() => db.Collection ("cities/sf")).Message);
		Assert.Contains ("even number of segments", Assert.ThrowsAny<Java.Lang.Throwable> (() => db.Document ("cities")).Message);
		// A collection group id may not contain a slash, and an empty segment between two slashes
		// is refused.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => db.CollectionGroup ("cities/sf"));
		Assert.ThrowsAny<Java.Lang.Throwable> (() => db.Document ("cities//sf"));
	}

	[Fact]
	public void PersistenceClearsOnlyAfterTerminateWhichEndsTheInstance ()
	{
		var app = FirebaseApp.GetInstance ("lifecycle");
		var db = FirebaseFirestore.GetInstance (app);
		Assert.True (db.SetIndexConfiguration ("{\"indexes\": [], \"fieldOverrides\": []}").IsSuccessful);
		// Text that is not JSON is refused at once, not through a failed task.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => db.SetIndexConfiguration ("indexes"));
		// ClearPersistence on a running database does not throw; its task fails with
		// FailedPrecondition.
		Assert.Equal (FirebaseFirestoreException.Code.FailedPrecondition, ((FirebaseFirestoreException) db.ClearPersistence ().Exception!).GetCode ());

		// After Terminate, any use of the database throws, clearing persistence now succeeds, and
		// the app hands out a new database.
		Assert.True (db.Terminate ().IsSuccessful);
		Assert.ThrowsAny<Java.Lang.Throwable> (() => db.Document ("cities/sf"));
		Assert.True (db.ClearPersistence ().IsSuccessful);
		Assert.NotSame (db, FirebaseFirestore.GetInstance (app));
	}
}
