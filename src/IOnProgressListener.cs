/*
 * Binds the Java progress-callback interface; its type parameter ProgressT is erased, so
 * OnProgress receives each progress value as Java.Lang.Object, and IOnProgressListenerInvoker
 * wraps Java implementations.
 */
using Android.Runtime;

namespace Firebase.Firestore
{
    [Register("com/google/firebase/firestore/OnProgressListener", "", "Firebase.Firestore.IOnProgressListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "ProgressT" })]
    public interface IOnProgressListener : IJavaObject
    {
        [Register("onProgress", "(Ljava/lang/Object;)V", "GetOnProgress_Ljava_lang_Object_Handler:Firebase.Firestore.IOnProgressListenerInvoker, Xamarin.Firebase.Firestore")]
        void OnProgress(global::Java.Lang.Object progress);
    }
}
