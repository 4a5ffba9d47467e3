/*
 * Stand-in for the managed binding of Google Play services' Tasks library (Android.Gms.Tasks):
 * Task, its listener and continuation interfaces. Task's members go through JniPeerMembers to the
 * Java side's com.google.android.gms.tasks.Task, as a binding's would.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks
{
	/// <summary>
	/// Task is not abstract here, unlike the Java class com.google.android.gms.tasks.Task, which is
	/// abstract.
	/// </summary>
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tasks/Task", typeof (Task));

		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		unsafe JniObjectReference Call (string id, params IJavaObject [] args)
		{
			var a = stackalloc JniArgumentValue [args.Length];
			for (int i = 0; i < args.Length; i++)
				a [i] = new JniArgumentValue (args [i] == null ? IntPtr.Zero : args [i].Handle);
			return JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (id, this, a);
		}

		Task CallTask (string id, params IJavaObject [] args) => GetObject<Task> (Call (id, args).Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>The result; throws the task's exception when it failed.</summary>
		public Java.Lang.Object Result => RawResult;

		protected virtual Java.Lang.Object RawResult => GetObject<Java.Lang.Object> (Call ("getResult.()Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef);

		public virtual Java.Lang.Exception Exception => GetObject<Java.Lang.Exception> (Call ("getException.()Ljava/lang/Exception;").Handle, JniHandleOwnership.TransferLocalRef);

		public virtual unsafe bool IsCanceled => JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("isCanceled.()Z", this, null);
		public virtual unsafe bool IsComplete => JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("isComplete.()Z", this, null);
		public virtual unsafe bool IsSuccessful => JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod ("isSuccessful.()Z", this, null);

		public virtual Java.Lang.Object GetResult (Java.Lang.Class exceptionType)
			=> GetObject<Java.Lang.Object> (Call ("getResult.(Ljava/lang/Class;)Ljava/lang/Object;", exceptionType).Handle, JniHandleOwnership.TransferLocalRef);

		public virtual Task AddOnCompleteListener (IOnCompleteListener listener)
			=> CallTask ("addOnCompleteListener.(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", listener);
		public virtual Task AddOnCompleteListener (Android.App.Activity activity, IOnCompleteListener listener)
			=> CallTask ("addOnCompleteListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", activity, listener);
		public virtual Task AddOnCompleteListener (Java.Util.Concurrent.IExecutor executor, IOnCompleteListener listener)
			=> CallTask ("addOnCompleteListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/android/gms/tasks/Task;", executor, listener);
		public virtual Task AddOnFailureListener (IOnFailureListener listener)
			=> CallTask ("addOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", listener);
		public virtual Task AddOnFailureListener (Android.App.Activity activity, IOnFailureListener listener)
			=> CallTask ("addOnFailureListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", activity, listener);
		public virtual Task AddOnFailureListener (Java.Util.Concurrent.IExecutor executor, IOnFailureListener listener)
			=> CallTask ("addOnFailureListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", executor, listener);
		public virtual Task AddOnSuccessListener (IOnSuccessListener listener)
			=> CallTask ("addOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", listener);
		public virtual Task AddOnSuccessListener (Android.App.Activity activity, IOnSuccessListener listener)
			=> CallTask ("addOnSuccessListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", activity, listener);
		public virtual Task AddOnSuccessListener (Java.Util.Concurrent.IExecutor executor, IOnSuccessListener listener)
			=> CallTask ("addOnSuccessListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", executor, listener);
		public virtual Task ContinueWith (IContinuation continuation)
			=> CallTask ("continueWith.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", continuation);
		public virtual Task ContinueWith (Java.Util.Concurrent.IExecutor executor, IContinuation continuation)
			=> CallTask ("continueWith.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", executor, continuation);
		public virtual Task ContinueWithTask (IContinuation continuation)
			=> CallTask ("continueWithTask.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", continuation);
		public virtual Task ContinueWithTask (Java.Util.Concurrent.IExecutor executor, IContinuation continuation)
			=> CallTask ("continueWithTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", executor, continuation);
		public virtual Task OnSuccessTask (ISuccessContinuation successContinuation)
			=> CallTask ("onSuccessTask.(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", successContinuation);
		public virtual Task OnSuccessTask (Java.Util.Concurrent.IExecutor executor, ISuccessContinuation successContinuation)
			=> CallTask ("onSuccessTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", executor, successContinuation);
	}

	[Register ("com/google/android/gms/tasks/OnSuccessListener", "", "")]
	public interface IOnSuccessListener : IJavaObject
	{
		/// <summary>
		/// The empty connector, used on every listener and continuation interface in this file,
		/// makes Jvm.Call run the method by reflection with arguments converted by FromJava, where
		/// a binding's Register names a handler method that Android registers as the native.
		/// </summary>
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "")]
		void OnSuccess (Java.Lang.Object result);
	}

	[Register ("com/google/android/gms/tasks/OnFailureListener", "", "")]
	public interface IOnFailureListener : IJavaObject
	{
		[Register ("onFailure", "(Ljava/lang/Exception;)V", "")]
		void OnFailure (Java.Lang.Exception e);
	}

	[Register ("com/google/android/gms/tasks/OnCompleteListener", "", "")]
	public interface IOnCompleteListener : IJavaObject
	{
		[Register ("onComplete", "(Lcom/google/android/gms/tasks/Task;)V", "")]
		void OnComplete (Task task);
	}

	[Register ("com/google/android/gms/tasks/Continuation", "", "")]
	public interface IContinuation : IJavaObject
	{
		[Register ("then", "(Lcom/google/android/gms/tasks/Task;)Ljava/lang/Object;", "")]
		Java.Lang.Object Then (Task task);
	}

	[Register ("com/google/android/gms/tasks/SuccessContinuation", "", "")]
	public interface ISuccessContinuation : IJavaObject
	{
		[Register ("then", "(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "")]
		Task Then (Java.Lang.Object result);
	}
}

namespace Firebase
{
	/// <summary>Stand-in for the managed binding of FirebaseApp: the default app and named apps.</summary>
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public class FirebaseApp : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/FirebaseApp", typeof (FirebaseApp));

		protected FirebaseApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe FirebaseApp Instance
			=> GetObject<FirebaseApp> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/google/firebase/FirebaseApp;", null).Handle, JniHandleOwnership.TransferLocalRef);

		public static unsafe FirebaseApp GetInstance (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_name);
				return GetObject<FirebaseApp> (_members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/String;)Lcom/google/firebase/FirebaseApp;", args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe string Name => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>Stand-in for the managed binding of FirebaseException.</summary>
	[Register ("com/google/firebase/FirebaseException", DoNotGenerateAcw = true)]
	public class FirebaseException : Java.Lang.Exception
	{
		protected FirebaseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
