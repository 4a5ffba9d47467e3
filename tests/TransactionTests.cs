/*
 * Runs transactions and write batches through two small adapters that wrap a C# delegate as the
 * Java function interface each API calls. The transaction tests cover retrying when a read
 * document changes, each write form, the value returned from the function, and failure when the
 * function throws. The batch tests check that no write takes effect before commit, that a
 * committed batch refuses further use, and that one failing write stops the whole batch.
 */
using System.Collections.Generic;
using Firebase.Firestore;
using Java.Lang;
using Xunit;

/// <summary>A user's transaction function.</summary>
class Function : Object, Transaction.IFunction
{
	readonly System.Func<Transaction, Object?> body;
	public Function (System.Func<Transaction, Object?> body) { this.body = body; }
	/// <summary>
	/// The transaction passed in is assumed non-null, and the delegate's return value becomes the
	/// transaction's result.
	/// </summary>
	public Object? Apply (Transaction? transaction) => body (transaction!);
}

/// <summary>A user's batch function.</summary>
class BatchFunction : Object, WriteBatch.IFunction
{
	readonly System.Action<WriteBatch> body;
	public BatchFunction (System.Action<WriteBatch> body) { this.body = body; }
	public void Apply (WriteBatch batch) => body (batch);
}

public class TransactionTests
{
	[Fact]
	public void ATransactionWhoseReadChangesRunsMaxAttemptsTimesThenAborts ()
	{
		var doc = Db.Written (("count", new Long (0)));
		int runs = 0;
		var options = new TransactionOptions.Builder ().SetMaxAttempts (3).Build ();
		// On each attempt the transaction reads the document, and then a write outside the
		// transaction changes it. That makes the read stale at commit, so the transaction is
		// retried until its three attempts run out.
		var task = doc.Firestore.RunTransaction (options, new Function (t => {
			t.Get (doc);
			doc.Set (Db.Map (("count", new Long (++runs))));
			t.Update (doc, "count", new Long (-1));
			return null;
		}));
		Assert.Equal (3, runs);
		Assert.Equal (FirebaseFirestoreException.Code.Aborted, ((FirebaseFirestoreException) task.Exception!).GetCode ());
		// The transaction's write of -1 is never applied; the count is 3, set by the third outside
		// write.
		Assert.Equal (3, Db.Read (doc).GetLong ("count")!.LongValue ());
	}

	[Fact]
	public void ATransactionReadsWritesInEachFormAndGivesItsResult ()
	{
		var doc = Db.Written (("count", new Long (1)), ("name", new String ("SF")));
		var db = doc.Firestore;
		var la = db.Document ("cities/la");
		var old = db.Document ("cities/old");
		old.Set (Db.Map (("x", new Long (1))));
		var task = db.RunTransaction (new Function (t => {
			var count = t.Get (doc)!.GetLong ("count")!.LongValue ();
			t.Update (doc, new Dictionary<string, Object> { ["count"] = new Long (count + 1) });
			t.Update (doc, "name", new String ("San Francisco"), "capital", new Boolean (false));
			// A FieldPath update with the segments address and zip creates the nested map when it
			// does not exist yet.
			t.Update (doc, FieldPath.Of ("address", "zip"), new Long (94107));
			t.Set (la, Db.Map (("name", new String ("LA"))));
			// The merge adds state and keeps the name set just before in the same transaction.
			t.Set (la, Db.Map (("state", new String ("CA"))), SetOptions.Merge ());
			t.Delete (old);
			// All reads must come before writes in a transaction, so reading after writing throws
			// inside the function.
			Assert.ThrowsAny<Throwable> (() => t.Get (la));
			// The count read before the increment, 1, becomes the task's result, while the stored
			// count becomes 2.
			return new Long (count);
		}));
		Assert.True (task.IsSuccessful);
		Assert.Equal (1, ((Long) task.Result!).LongValue ());
		var read = Db.Read (doc);
		Assert.Equal (2, read.GetLong ("count")!.LongValue ());
		Assert.Equal ("San Francisco", read.GetString ("name"));
		Assert.Equal (94107, read.GetLong ("address.zip")!.LongValue ());
		Assert.Equal ("LA", Db.Read (la).GetString ("name"));
		Assert.Equal ("CA", Db.Read (la).GetString ("state"));
		Assert.False (Db.Read (old).Exists ());
	}

	[Fact]
	public void ATransactionThatThrowsFailsAndWritesNothing ()
	{
		var doc = Db.Written (("count", new Long (1)));
		var task = doc.Firestore.RunTransaction (new Function (t => {
			t.Set (doc, Db.Map (("count", new Long (2))));
			// A C# exception thrown from the function fails the task, and its message is carried
			// into the task's exception.
			throw new System.InvalidOperationException ("stopped by the user");
		}));
		Assert.False (task.IsSuccessful);
		Assert.Contains ("stopped by the user", task.Exception!.Message);
		// The Set made before the throw is discarded, so the count stays 1.
		Assert.Equal (1, Db.Read (doc).GetLong ("count")!.LongValue ());
	}

	[Fact]
	public void ABatchWritesInEachFormOnCommitAndRefusesUseAfterIt ()
	{
		var doc = Db.Written (("name", new String ("SF")));
		var db = doc.Firestore;
		var la = db.Document ("cities/la");
		var batch = db.Batch ()
			.Set (la, Db.Map (("name", new String ("LA"))))
			.Set (la, Db.Map (("state", new String ("CA"))), SetOptions.Merge ())
			.Update (doc, new Dictionary<string, Object> { ["name"] = new String ("San Francisco") })
			.Update (doc, "capital", new Boolean (false))
			.Update (doc, FieldPath.Of ("address", "zip"), new Long (94107));
		// Queued batch writes take effect only on Commit, so la does not exist yet.
		Assert.False (Db.Read (la).Exists ());
		Assert.True (batch.Commit ().IsSuccessful);
		var read = Db.Read (doc);
		Assert.Equal ("San Francisco", read.GetString ("name"));
		Assert.False (read.GetBoolean ("capital")!.BooleanValue ());
		Assert.Equal (94107, read.GetLong ("address.zip")!.LongValue ());
		Assert.Equal ("CA", Db.Read (la).GetString ("state"));
		Assert.Equal ("LA", Db.Read (la).GetString ("name"));
		// A batch that has been committed refuses any further writes.
		Assert.ThrowsAny<Throwable> (() => batch.Delete (la));
	}

	[Fact]
	public void RunBatchCommitsWhatTheUsersFunctionWrites ()
	{
		var doc = Db.Written (("name", new String ("SF")));
		// RunBatch commits whatever the function queued, here one delete.
		Assert.True (doc.Firestore.RunBatch (new BatchFunction (b => b.Delete (doc))).IsSuccessful);
		Assert.False (Db.Read (doc).Exists ());
	}

	[Fact]
	public void ABatchWithAnUpdateOfAMissingDocumentFailsWholeWithNotFound ()
	{
		var doc = Db.Written (("name", new String ("SF")));
		var task = doc.Firestore.Batch ()
			.Set (doc, Db.Map (("name", new String ("LA"))))
			.Update (doc.Firestore.Document ("cities/none"), "name", new String ("x"))
			.Commit ();
		Assert.Equal (FirebaseFirestoreException.Code.NotFound, ((FirebaseFirestoreException) task.Exception!).GetCode ());
		// The batch is applied as a whole: because the update of a missing document fails, the Set
		// queued before it is not applied either.
		Assert.Equal ("SF", Db.Read (doc).GetString ("name"));
	}
}
