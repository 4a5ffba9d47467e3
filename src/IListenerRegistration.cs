/*
 * Binds the Java listener-registration interface with one no-argument Remove call;
 * IListenerRegistrationInvoker wraps Java implementations.
 */
using Android.Runtime;

namespace Firebase.Firestore
{

    [Register("com/google/firebase/firestore/ListenerRegistration", "", "Firebase.Firestore.IListenerRegistrationInvoker")]
    public interface IListenerRegistration : IJavaObject
    {
        [Register("remove", "()V", "GetRemoveHandler:Firebase.Firestore.IListenerRegistrationInvoker, Xamarin.Firebase.Firestore")]
        void Remove();
    }
}
