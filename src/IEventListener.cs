/*
 * Binds the Java generic listener interface; its type parameter T is erased, so OnEvent gets the
 * value as Java.Lang.Object together with a FirebaseFirestoreException error, and
 * IEventListenerInvoker wraps Java implementations.
 */
using Android.Runtime;

namespace Firebase.Firestore {
	[Register ("com/google/firebase/firestore/EventListener", "", "Firebase.Firestore.IEventListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IEventListener : IJavaObject {
		
		[Register ("onEvent", "(Ljava/lang/Object;Lcom/google/firebase/firestore/FirebaseFirestoreException;)V", "GetOnEvent_Ljava_lang_Object_Lcom_google_firebase_firestore_FirebaseFirestoreException_Handler:Firebase.Firestore.IEventListenerInvoker, Xamarin.Firebase.Firestore")]
		void OnEvent (global::Java.Lang.Object obj, FirebaseFirestoreException error);
		
	}
}
