/*
 * The Java side (stand-in for the Java client): FirebaseFirestore with its in-memory database
 * (one per instance, one instance per app), settings, errors, writes (a call, a batch or a
 * transaction commits at once, all or nothing), the network switch with pending writes, and the
 * rounds of snapshot events after each commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.google.android.gms.tasks;
using Stubs.Runtime;

namespace com.google.firebase.firestore
{
	/// <summary>
	/// Imitates the Firestore client over an in-memory map of documents held by each
	/// FirebaseFirestore instance, with one cached instance per app until terminate is called.
	/// Sets, updates and deletes become Write closures, and batches and transactions hand their
	/// lists to Commit. Commit applies the writes to a scratch copy and stores them only if no
	/// write throws, then raises each document's version and fires the registered snapshot
	/// listeners, followed by the in-sync listeners. While the network is off, written paths are
	/// marked pending and commit tasks wait until enableNetwork completes them.
	/// </summary>
	public class FirebaseFirestoreException : com.google.firebase.FirebaseException
	{
		readonly Code code;
		public FirebaseFirestoreException (string message, Code code, System.Exception cause = null) : base (message, cause) { this.code = code; }
		public Code getCode () => code;

		public sealed class Code : java.lang.Enum
		{
			Code (string name, int value) : base (name, value) { }
			public static readonly Code OK = new Code ("OK", 0);
			public static readonly Code CANCELLED = new Code ("CANCELLED", 1);
			public static readonly Code UNKNOWN = new Code ("UNKNOWN", 2);
			public static readonly Code INVALID_ARGUMENT = new Code ("INVALID_ARGUMENT", 3);
			public static readonly Code DEADLINE_EXCEEDED = new Code ("DEADLINE_EXCEEDED", 4);
			public static readonly Code NOT_FOUND = new Code ("NOT_FOUND", 5);
			public static readonly Code ALREADY_EXISTS = new Code ("ALREADY_EXISTS", 6);
			public static readonly Code PERMISSION_DENIED = new Code ("PERMISSION_DENIED", 7);
			public static readonly Code RESOURCE_EXHAUSTED = new Code ("RESOURCE_EXHAUSTED", 8);
			public static readonly Code FAILED_PRECONDITION = new Code ("FAILED_PRECONDITION", 9);
			public static readonly Code ABORTED = new Code ("ABORTED", 10);
			public static readonly Code OUT_OF_RANGE = new Code ("OUT_OF_RANGE", 11);
			public static readonly Code UNIMPLEMENTED = new Code ("UNIMPLEMENTED", 12);
			public static readonly Code INTERNAL = new Code ("INTERNAL", 13);
			public static readonly Code UNAVAILABLE = new Code ("UNAVAILABLE", 14);
			public static readonly Code DATA_LOSS = new Code ("DATA_LOSS", 15);
			public static readonly Code UNAUTHENTICATED = new Code ("UNAUTHENTICATED", 16);
			public int value () => ordinal ();
			public static Code fromValue (int value) => values ().FirstOrDefault (c => c.value () == value) ?? UNKNOWN;
			public static Code [] values () => Values<Code> ();
			public static Code valueOf (string name) => ValueOf<Code> (name);
		}
	}

	public sealed class FirebaseFirestoreSettings
	{
		public const long CACHE_SIZE_UNLIMITED = -1;
		readonly string host;
		readonly bool ssl, persistence;
		readonly long cacheSize;
		FirebaseFirestoreSettings (Builder b) { host = b.getHost (); ssl = b.isSslEnabled (); persistence = b.isPersistenceEnabled (); cacheSize = b.getCacheSizeBytes (); }

		public string getHost () => host;
		public bool isSslEnabled () => ssl;
		public bool isPersistenceEnabled () => persistence;
		public long getCacheSizeBytes () => cacheSize;

		public sealed class Builder
		{
			string host = "firestore.googleapis.com";
			bool ssl = true, persistence = true;
			long cacheSize = 100 * 1024 * 1024;

			public Builder () { }
			public Builder (FirebaseFirestoreSettings settings) { host = settings.host; ssl = settings.ssl; persistence = settings.persistence; cacheSize = settings.cacheSize; }

			public Builder setHost (string host) { this.host = host ?? throw new java.lang.NullPointerException ("Provided host must not be null."); return this; }
			public Builder setSslEnabled (bool enabled) { ssl = enabled; return this; }
			public Builder setPersistenceEnabled (bool enabled) { persistence = enabled; return this; }

			public Builder setCacheSizeBytes (long bytes)
			{
				if (bytes != CACHE_SIZE_UNLIMITED && bytes < 1024 * 1024)
					throw new java.lang.IllegalArgumentException ("Cache size must be set to at least 1048576 bytes");
				cacheSize = bytes;
				return this;
			}

			public string getHost () => host;
			public bool isSslEnabled () => ssl;
			public bool isPersistenceEnabled () => persistence;
			public long getCacheSizeBytes () => cacheSize;
			public FirebaseFirestoreSettings build () => new FirebaseFirestoreSettings (this);
		}
	}

	public interface ListenerRegistration
	{
		void remove ();
	}

	public sealed class TransactionOptions
	{
		readonly int maxAttempts;
		TransactionOptions (int maxAttempts) { this.maxAttempts = maxAttempts; }
		public int getMaxAttempts () => maxAttempts;

		public sealed class Builder
		{
			int maxAttempts = 5;
			public Builder () { }

			public Builder setMaxAttempts (int maxAttempts)
			{
				if (maxAttempts < 1)
					throw new java.lang.IllegalArgumentException ("Max attempts must be at least 1");
				this.maxAttempts = maxAttempts;
				return this;
			}

			public TransactionOptions build () => new TransactionOptions (maxAttempts);
		}
	}

	/// <summary>One write to one document: a set, an update or a delete.</summary>
	public sealed class Write
	{
		public readonly string Path;
		readonly Func<Dictionary<string, object>, Dictionary<string, object>> apply;
		Write (string path, Func<Dictionary<string, object>, Dictionary<string, object>> apply) { Path = path; this.apply = apply; }

		public Dictionary<string, object> Apply (Dictionary<string, object> old) => apply (old);

		public static Write Set (DocumentReference doc, object data, SetOptions options = null)
		{
			if (Values.Normalize (data) is not Dictionary<string, object> map)
				throw new java.lang.IllegalArgumentException ("Invalid data. Data must be a Map<String, Object> or a suitable POJO object, but it was " + (data == null ? "null" : "of type: " + Jvm.JavaNames (data) [0].Replace ('/', '.')));
			if (options == null) {
				if (Values.Leaves (map).Any (p => Values.Get (map, p) is FieldValue.Delete))
					throw new java.lang.IllegalArgumentException ("Invalid data. FieldValue.delete() can only be used with update() and set() with SetOptions.merge()");
				return new Write (doc.Path, old => {
					var result = new Dictionary<string, object> ();
					foreach (var p in map)
						Put (result, FieldPath.of (p.Key), p.Value);
					return result;
				});
			}
			var fields = options.Fields ?? Values.Leaves (map).ToList ();
			foreach (var f in fields)
				if (Values.Get (map, f) == Values.Absent)
					throw new java.lang.IllegalArgumentException ("Field '" + f + "' is specified in your field mask but missing from your input data.");
			return new Write (doc.Path, old => {
				var result = (Dictionary<string, object>) Values.Copy (old) ?? new Dictionary<string, object> ();
				foreach (var f in fields)
					Put (result, f, Values.Get (map, f));
				return result;
			});
		}

		public static Write Update (DocumentReference doc, List<(FieldPath, object)> fields)
			=> new Write (doc.Path, old => {
				if (old == null)
					throw new FirebaseFirestoreException ("No document to update: " + doc.Path, FirebaseFirestoreException.Code.NOT_FOUND);
				var result = (Dictionary<string, object>) Values.Copy (old);
				foreach (var (f, v) in fields)
					Put (result, f, v);
				return result;
			});

		public static Write Delete (DocumentReference doc) => new Write (doc.Path, old => null);

		/// <summary>Puts a value at a path; a map value replaces the field, with its own FieldValues applied.</summary>
		static void Put (Dictionary<string, object> data, FieldPath path, object value)
		{
			value = value is FieldValue ? value : Values.Normalize (value);
			if (value is Dictionary<string, object> m) {
				Values.Set (data, path, new Dictionary<string, object> ());
				foreach (var p in m)
					Put (data, FieldPath.of (path.Segments.Append (p.Key).ToArray ()), p.Value);
			} else
				Values.Set (data, path, value);
		}

		/// <summary>The fields of update(field, value, more…), or of update(map) with dotted names.</summary>
		public static List<(FieldPath, object)> Pairs (object field, object value, object [] more)
		{
			if (more != null && more.Length % 2 != 0)
				throw new java.lang.IllegalArgumentException ("Missing value in call to update().  There must be an even number of arguments that alternate between field names and values");
			var pairs = new List<(FieldPath, object)> { (FieldPath.From (field), value) };
			for (int i = 0; more != null && i < more.Length; i += 2)
				pairs.Add ((FieldPath.From (more [i] ?? throw new java.lang.IllegalArgumentException ("Excepted field name at argument position " + (i + 3) + " but got null in call to update.")), more [i + 1]));
			return pairs;
		}

		public static List<(FieldPath, object)> Pairs (Dictionary<string, object> data) => data.Select (p => (FieldPath.FromDotSeparatedPath (p.Key), p.Value)).ToList ();
	}

	public sealed class WriteBatch
	{
		readonly FirebaseFirestore firestore;
		readonly List<Write> writes = new List<Write> ();
		bool committed;
		public WriteBatch (FirebaseFirestore firestore) { this.firestore = firestore; }

		WriteBatch Add (DocumentReference doc, Func<Write> write)
		{
			if (committed)
				throw new java.lang.IllegalStateException ("A write batch can no longer be used after commit() has been called.");
			firestore.Check (doc);
			writes.Add (write ());
			return this;
		}

		public WriteBatch set (DocumentReference doc, object data) => Add (doc, () => Write.Set (doc, data));
		public WriteBatch set (DocumentReference doc, object data, SetOptions options) => Add (doc, () => Write.Set (doc, data, options));
		public WriteBatch update (DocumentReference doc, Dictionary<string, object> data) => Add (doc, () => Write.Update (doc, Write.Pairs (data)));
		public WriteBatch update (DocumentReference doc, object field, object value, object [] more) => Add (doc, () => Write.Update (doc, Write.Pairs (field, value, more)));
		public WriteBatch delete (DocumentReference doc) => Add (doc, () => Write.Delete (doc));

		public Task commit ()
		{
			if (committed)
				throw new java.lang.IllegalStateException ("A write batch can no longer be used after commit() has been called.");
			committed = true;
			return firestore.Commit (writes);
		}
	}

	public sealed class Transaction
	{
		readonly FirebaseFirestore firestore;
		public readonly Dictionary<string, long> Reads = new Dictionary<string, long> ();
		public readonly List<Write> Writes = new List<Write> ();
		public Transaction (FirebaseFirestore firestore) { this.firestore = firestore; }

		public DocumentSnapshot get (DocumentReference doc)
		{
			firestore.Check (doc);
			if (Writes.Count > 0)
				throw new java.lang.IllegalStateException ("Firestore transactions require all reads to be executed before all writes.");
			Reads [doc.Path] = firestore.Version (doc.Path);
			return firestore.Snapshot (doc);
		}

		Transaction Add (DocumentReference doc, Write write) { firestore.Check (doc); Writes.Add (write); return this; }

		public Transaction set (DocumentReference doc, object data) => Add (doc, Write.Set (doc, data));
		public Transaction set (DocumentReference doc, object data, SetOptions options) => Add (doc, Write.Set (doc, data, options));
		public Transaction update (DocumentReference doc, Dictionary<string, object> data) => Add (doc, Write.Update (doc, Write.Pairs (data)));
		public Transaction update (DocumentReference doc, object field, object value, object [] more) => Add (doc, Write.Update (doc, Write.Pairs (field, value, more)));
		public Transaction delete (DocumentReference doc) => Add (doc, Write.Delete (doc));
	}

	public partial class FirebaseFirestore
	{
		static readonly Dictionary<com.google.firebase.FirebaseApp, FirebaseFirestore> instances = new Dictionary<com.google.firebase.FirebaseApp, FirebaseFirestore> ();
		static bool logging;

		readonly com.google.firebase.FirebaseApp app;
		FirebaseFirestoreSettings settings = new FirebaseFirestoreSettings.Builder ().build ();
		bool started, terminated, online = true;
		string indexConfiguration;

		/// <summary>The database: documents by path.</summary>
		readonly Dictionary<string, Dictionary<string, object>> documents = new Dictionary<string, Dictionary<string, object>> ();
		readonly Dictionary<string, long> versions = new Dictionary<string, long> ();
		readonly HashSet<string> pending = new HashSet<string> ();
		readonly List<Task> unsent = new List<Task> ();
		internal readonly List<Listener> Listeners = new List<Listener> ();
		internal readonly List<Listener> InSync = new List<Listener> ();

		FirebaseFirestore (com.google.firebase.FirebaseApp app) { this.app = app; }

		public static FirebaseFirestore getInstance () => getInstance (com.google.firebase.FirebaseApp.getInstance ());

		public static FirebaseFirestore getInstance (com.google.firebase.FirebaseApp app)
		{
			if (app == null)
				throw new java.lang.NullPointerException ("Provided FirebaseApp must not be null.");
			lock (instances) {
				if (!instances.TryGetValue (app, out var db) || db.terminated)
					instances [app] = db = new FirebaseFirestore (app);
				return db;
			}
		}

		public static void setLoggingEnabled (bool enabled) => logging = enabled;

		public com.google.firebase.FirebaseApp getApp () => app;
		public FirebaseFirestoreSettings getFirestoreSettings () => settings;

		public void setFirestoreSettings (FirebaseFirestoreSettings settings)
		{
			if (started)
				throw new java.lang.IllegalStateException ("FirebaseFirestore has already been started and its settings can no longer be changed. You can only call setFirestoreSettings() before calling any other methods on a FirebaseFirestore object.");
			this.settings = settings ?? throw new java.lang.NullPointerException ("Provided settings must not be null.");
		}

		public void useEmulator (string host, int port)
		{
			if (started)
				throw new java.lang.IllegalStateException ("Cannot call useEmulator() after instance has already been initialized.");
			settings = new FirebaseFirestoreSettings.Builder (settings).setHost (host + ":" + port).setSslEnabled (false).build ();
		}

		/// <summary>Every call that reaches the database starts the instance; a terminated one refuses.</summary>
		internal FirebaseFirestore Start ()
		{
			if (terminated)
				throw new java.lang.IllegalStateException ("The client has already been terminated");
			started = true;
			return this;
		}

		internal void Check (DocumentReference doc)
		{
			if (doc != null && doc.getFirestore () != this)
				throw new java.lang.IllegalArgumentException ("Provided document reference is from a different Cloud Firestore instance.");
			Start ();
		}

		public CollectionReference collection (string path) => new CollectionReference (Start (), ResourcePath.Parse (path, odd: true, "collection"));
		public DocumentReference document (string path) => new DocumentReference (Start (), ResourcePath.Parse (path, odd: false, "document"));

		public Query collectionGroup (string collectionId)
		{
			if (string.IsNullOrEmpty (collectionId) || collectionId.Contains ('/'))
				throw new java.lang.IllegalArgumentException ("Invalid collectionId '" + collectionId + "'. Collection IDs must not contain '/'.");
			return new Query (Start (), collectionId, group: true);
		}

		public WriteBatch batch () => new WriteBatch (Start ());

		public Task runBatch (object function)
		{
			var batch = new WriteBatch (Start ());
			try {
				Jvm.Call (function, "apply", batch);
			} catch (java.lang.Exception e) {
				return Task.ForException (e);
			}
			return batch.commit ();
		}

		public Task runTransaction (object function) => runTransaction (new TransactionOptions.Builder ().build (), function);

		/// <summary>Runs the function until no document it read has changed before its commit, up to maxAttempts times.</summary>
		public Task runTransaction (TransactionOptions options, object function)
		{
			Start ();
			if (!online)
				return Task.ForException (new FirebaseFirestoreException ("Failed to get document because the client is offline.", FirebaseFirestoreException.Code.UNAVAILABLE));
			for (int attempt = 0; attempt < options.getMaxAttempts (); attempt++) {
				var transaction = new Transaction (this);
				object result;
				try {
					// The function runs inline on the calling thread, unlike the real client,
					// which runs transaction functions on a background thread.
					result = Jvm.Call (function, "apply", transaction);
				} catch (java.lang.Exception e) {
					return Task.ForException (e);
				}
				// A retry happens only when a document read in this attempt now has a different
				// local version, whereas the real client retries when the backend rejects the
				// commit because of contention.
				if (transaction.Reads.All (r => Version (r.Key) == r.Value)) {
					var commit = Commit (transaction.Writes);
					return commit.getException () != null ? commit : Task.ForResult (result);
				}
			}
			return Task.ForException (new FirebaseFirestoreException ("Transaction failed all retries.", FirebaseFirestoreException.Code.ABORTED));
		}

		public long Version (string path) => versions.TryGetValue (path, out var v) ? v : 0;

		/// <summary>Applies the writes together, or none of them.</summary>
		internal Task Commit (List<Write> writes)
		{
			Start ();
			var changed = new Dictionary<string, Dictionary<string, object>> ();
			try {
				foreach (var w in writes)
					changed [w.Path] = w.Apply (changed.TryGetValue (w.Path, out var c) ? c : documents.GetValueOrDefault (w.Path));
			} catch (FirebaseFirestoreException e) {
				return Task.ForException (e);
			}
			foreach (var (path, data) in changed) {
				if (data == null)
					documents.Remove (path);
				else
					documents [path] = online ? Sent (data) : data;
				versions [path] = Version (path) + 1;
				if (!online)
					pending.Add (path);
			}
			// While online, the returned task is complete at once, whereas the real client
			// completes it only when the backend acknowledges the write.
			var task = online ? Task.ForResult (null) : new Task ();
			if (!online)
				unsent.Add (task);
			Notify ();
			return task;
		}

		/// <summary>What the backend stores of a written document: server timestamps set.</summary>
		static Dictionary<string, object> Sent (Dictionary<string, object> data)
			=> (Dictionary<string, object>) DocumentSnapshot.Read (data, DocumentSnapshot.ServerTimestampBehavior.ESTIMATE);

		internal Dictionary<string, object> Data (string path) => documents.GetValueOrDefault (path);
		internal IEnumerable<string> Paths => documents.Keys;
		internal SnapshotMetadata Metadata (bool pendingWrites, bool cacheRead = false) => new SnapshotMetadata (pendingWrites, cacheRead || !online);
		internal bool HasPendingWrites (string path) => pending.Contains (path);

		internal DocumentSnapshot Snapshot (DocumentReference doc, bool cacheRead = false)
			=> new DocumentSnapshot (this, doc.Path, (Dictionary<string, object>) Values.Copy (Data (doc.Path)), Metadata (pending.Contains (doc.Path), cacheRead));

		/// <summary>A read: from the backend while online, else from the cache; Source.SERVER needs the network.</summary>
		internal Task Read (Source source, string what, Func<object> read)
		{
			Start ();
			if (source == Source.SERVER && !online)
				return Task.ForException (new FirebaseFirestoreException ("Failed to get " + what + " from server. (However, this " + what + " might exist in the local cache. Run again without setting source to SERVER to retrieve the cached " + what + ".)", FirebaseFirestoreException.Code.UNAVAILABLE));
			return Task.Run (read);
		}

		/// <summary>One round of snapshot events, then the snapshots-in-sync listeners.</summary>
		internal void Notify ()
		{
			foreach (var l in Listeners.ToArray ())
				l.Fire ();
			foreach (var l in InSync.ToArray ())
				l.Fire ();
		}

		public Task disableNetwork ()
		{
			Start ();
			online = false;
			Notify ();
			return Task.ForResult (null);
		}

		public Task enableNetwork ()
		{
			Start ();
			if (!online) {
				online = true;
				foreach (var path in pending)
					if (documents.TryGetValue (path, out var data))
						documents [path] = Sent (data);
				pending.Clear ();
				Notify ();
				var sent = unsent.ToArray ();
				unsent.Clear ();
				foreach (var t in sent)
					t.SetResult (null);
			}
			return Task.ForResult (null);
		}

		public Task waitForPendingWrites ()
		{
			Start ();
			if (unsent.Count == 0)
				return Task.ForResult (null);
			var all = new Task ();
			unsent [^1].When (null, () => all.SetResult (null));
			return all;
		}

		public Task terminate ()
		{
			terminated = true;
			Listeners.Clear ();
			InSync.Clear ();
			lock (instances)
				if (instances.TryGetValue (app, out var db) && db == this)
					instances.Remove (app);
			return Task.ForResult (null);
		}

		public Task clearPersistence ()
		{
			if (started && !terminated)
				return Task.ForException (new FirebaseFirestoreException ("Persistence cannot be cleared while the firestore instance is running.", FirebaseFirestoreException.Code.FAILED_PRECONDITION));
			documents.Clear ();
			versions.Clear ();
			pending.Clear ();
			return Task.ForResult (null);
		}

		public Task setIndexConfiguration (string json)
		{
			Start ();
			try {
				using var doc = System.Text.Json.JsonDocument.Parse (json);
				if (doc.RootElement.ValueKind != System.Text.Json.JsonValueKind.Object)
					throw new System.Text.Json.JsonException ("not an object");
			} catch (System.Text.Json.JsonException e) {
				throw new java.lang.IllegalArgumentException ("Failed to parse index configuration: " + e.Message);
			}
			indexConfiguration = json;
			return Task.ForResult (null);
		}

		public ListenerRegistration addSnapshotsInSyncListener (object runnable) => addSnapshotsInSyncListener (null, runnable);

		public ListenerRegistration addSnapshotsInSyncListener (object context, object runnable)
		{
			Start ();
			var l = new Listener (InSync, context, () => Jvm.Call (runnable, "run"));
			l.Fire ();
			return l;
		}
	}

	/// <summary>A registered listener: fires through its executor, not once removed or its activity has stopped.</summary>
	public sealed class Listener : ListenerRegistration
	{
		readonly List<Listener> list;
		readonly object context;
		readonly Action fire;
		bool removed;

		public Listener (List<Listener> list, object context, Action fire)
		{
			this.list = list;
			this.context = context;
			this.fire = fire;
			list.Add (this);
			if (context is Android.App.Activity activity)
				activity.Stopped += (s, e) => remove ();
		}

		public void Fire ()
		{
			if (!removed)
				Work.Run (context, () => { if (!removed) fire (); });
		}

		public void remove ()
		{
			removed = true;
			list.Remove (this);
		}
	}
}
