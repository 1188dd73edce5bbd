// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject), which needs an Android
// device. It keeps what the share code puts on the intent and, at startActivity, reports the share
// with its subject and text.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		internal Dictionary<string, object> values = new Dictionary<string, object> ();

		public AndroidJavaObject (string className, params object[] args)
		{
		}

		public void Call (string methodName, params object[] args)
		{
			Invoke (methodName, args);
		}

		public T Call<T> (string methodName, params object[] args)
		{
			return (T)Invoke (methodName, args);
		}

		object Invoke (string methodName, object[] args)
		{
			if (methodName == "putExtra") {
				values [(string)args [0]] = args [1];
			} else if (methodName == "startActivity") {
				var intent = (AndroidJavaObject)((AndroidJavaObject)args [0]).values ["intent"];
				Events.Write ("share \"" + intent.values ["EXTRA_SUBJECT"] + "\" \"" + intent.values ["EXTRA_TEXT"] + "\"");
			} else {
				values [methodName] = args [0];
			}
			return this;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}

		public T GetStatic<T> (string fieldName)
		{
			if (fieldName == "currentActivity") {
				return (T)(object)new AndroidJavaObject ("android.app.Activity");
			}
			return (T)(object)fieldName;
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			var chooser = new AndroidJavaObject ("android.content.Intent");
			chooser.values ["intent"] = args [0];
			return (T)(object)chooser;
		}
	}
}
