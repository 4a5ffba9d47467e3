/*
 * The Java side (stand-in for the Java client's platform libraries): Google Play services'
 * com.google.android.gms.tasks.Task, com.google.firebase.FirebaseApp and FirebaseException, and
 * the java.lang.Runnable that an Executor runs. A task completes when its work does; a listener
 * added to a finished task still runs, through the executor where one is given, and not once its
 * activity has finished.
 */
using System;
using System.Collections.Generic;
using Stubs.Runtime;

namespace java.lang
{
	public interface Runnable
	{
		void run ();
	}
}

namespace com.google.android.gms.tasks
{
	/// <summary>A Runnable that the Java side hands to an Executor.</summary>
	public sealed class Work : java.lang.Runnable
	{
		readonly Action action;
		public Work (Action action) { this.action = action; }
		public void run () => action ();

		/// <summary>Runs the action through the executor where the context is one; not where it is a finished activity.</summary>
		public static void Run (object context, Action action)
		{
			if (context is Android.App.Activity a && a.IsFinishing)
				return;
			if (context is Java.Util.Concurrent.IExecutor executor)
				Jvm.Call (executor, "execute", new Work (action));
			else
				action ();
		}
	}

	public class RuntimeExecutionException : java.lang.RuntimeException
	{
		public RuntimeExecutionException (java.lang.Exception cause) : base (cause.ToString (), cause) { }
	}

	public class Task
	{
		object result;
		java.lang.Exception exception;
		bool complete;
		readonly List<Action> waiting = new List<Action> ();

		public static Task ForResult (object result) { var t = new Task (); t.SetResult (result); return t; }
		public static Task ForException (java.lang.Exception e) { var t = new Task (); t.SetException (e); return t; }

		/// <summary>A task with the result of the work, or failed with what the work threw.</summary>
		public static Task Run (Func<object> work)
		{
			try {
				return ForResult (work ());
			} catch (java.lang.Exception e) {
				return ForException (e);
			}
		}

		public void SetResult (object value) { result = value; Complete (); }
		public void SetException (java.lang.Exception e) { exception = e; Complete (); }

		void Complete ()
		{
			complete = true;
			var now = waiting.ToArray ();
			waiting.Clear ();
			foreach (var a in now)
				a ();
		}

		public object getResult ()
		{
			if (!complete)
				throw new java.lang.IllegalStateException ("Task is not yet complete");
			if (exception != null)
				throw new RuntimeExecutionException (exception);
			return result;
		}

		public object getResult (java.lang.Class exceptionType)
		{
			if (exception != null && Jvm.IsInstanceOf (exception, exceptionType.getName ()))
				throw exception;
			return getResult ();
		}

		public java.lang.Exception getException () => exception;
		public bool isCanceled () => false;
		public bool isComplete () => complete;
		public bool isSuccessful () => complete && exception == null;

		/// <summary>Runs the action once the task is complete: at once, through the executor, or not when the activity has finished.</summary>
		public Task When (object context, Action action)
		{
			Action run = () => Work.Run (context, action);
			if (complete)
				run ();
			else
				waiting.Add (run);
			return this;
		}

		public Task addOnCompleteListener (object listener) => addOnCompleteListener (null, listener);
		public Task addOnCompleteListener (object context, object listener) => When (context, () => Jvm.Call (listener, "onComplete", this));
		public Task addOnSuccessListener (object listener) => addOnSuccessListener (null, listener);
		public Task addOnSuccessListener (object context, object listener)
			=> When (context, () => { if (isSuccessful ()) Jvm.Call (listener, "onSuccess", result); });
		public Task addOnFailureListener (object listener) => addOnFailureListener (null, listener);
		public Task addOnFailureListener (object context, object listener)
			=> When (context, () => { if (exception != null) Jvm.Call (listener, "onFailure", exception); });

		public Task continueWith (object continuation) => continueWith (null, continuation);
		public Task continueWith (object executor, object continuation)
		{
			var next = new Task ();
			When (executor, () => next.From (Run (() => Jvm.Call (continuation, "then", this))));
			return next;
		}

		public Task continueWithTask (object continuation) => continueWithTask (null, continuation);
		public Task continueWithTask (object executor, object continuation)
		{
			var next = new Task ();
			When (executor, () => next.From (Run (() => Jvm.Call (continuation, "then", this)), true));
			return next;
		}

		public Task onSuccessTask (object continuation) => onSuccessTask (null, continuation);
		public Task onSuccessTask (object executor, object continuation)
		{
			var next = new Task ();
			When (executor, () => {
				if (exception != null)
					next.SetException (exception);
				else
					next.From (Run (() => Jvm.Call (continuation, "then", result)), true);
			});
			return next;
		}

		/// <summary>Completes this task as <paramref name="done"/> did, or, where its result is a task, as that task does.</summary>
		void From (Task done, bool unwrap = false)
		{
			if (done.exception != null)
				SetException (done.exception);
			else if (unwrap && done.result is Task inner)
				inner.When (null, () => From (inner));
			else if (unwrap && done.result == null)
				SetException (new java.lang.NullPointerException ("Continuation returned null"));
			else
				SetResult (done.result);
		}
	}
}

namespace com.google.firebase
{
	/// <summary>The default app and named apps, one instance per name.</summary>
	public sealed class FirebaseApp
	{
		public const string DEFAULT_APP_NAME = "[DEFAULT]";
		static readonly Dictionary<string, FirebaseApp> apps = new Dictionary<string, FirebaseApp> ();
		readonly string name;
		FirebaseApp (string name) { this.name = name; }

		public static FirebaseApp getInstance () => getInstance (DEFAULT_APP_NAME);

		public static FirebaseApp getInstance (string name)
		{
			lock (apps) {
				if (!apps.TryGetValue (name, out var app))
					apps [name] = app = new FirebaseApp (name);
				return app;
			}
		}

		public string getName () => name;
	}

	public class FirebaseException : java.lang.Exception
	{
		public FirebaseException (string message, System.Exception cause = null) : base (message, cause) { }
	}
}
