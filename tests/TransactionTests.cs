using Firebase.Firestore;
using Java.Lang;
using Xunit;

/// <summary>A user's transaction function.</summary>
class Function : Object, Transaction.IFunction
{
	readonly System.Func<Transaction, Object?> body;
	public Function (System.Func<Transaction, Object?> body) { this.body = body; }
	public Object? Apply (Transaction? transaction) => body (transaction!);
}

public class TransactionTests
{
	[Fact]
	public void ATransactionWhoseReadChangesRunsMaxAttemptsTimesThenAborts ()
	{
		var doc = Db.Written (("count", new Long (0)));
		int runs = 0;
		var options = new TransactionOptions.Builder ().SetMaxAttempts (3).Build ();
		var task = doc.Firestore.RunTransaction (options, new Function (t => {
			t.Get (doc);
			doc.Set (Db.Map (("count", new Long (++runs))));
			t.Update (doc, "count", new Long (-1));
			return null;
		}));
		Assert.Equal (3, runs);
		Assert.Equal (FirebaseFirestoreException.Code.Aborted, ((FirebaseFirestoreException) task.Exception!).GetCode ());
		Assert.Equal (3, Db.Read (doc).GetLong ("count")!.LongValue ());
	}
}
