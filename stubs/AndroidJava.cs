// Stand-in for Unity's bridge to Android's Java classes (AndroidJavaClass, AndroidJavaObject), as
// far as the share sheet uses it: an Intent keeps its action, type and extras, and starting the
// chooser prints them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		protected readonly string className;
		string action, type, title;
		AndroidJavaObject target;
		readonly List<string> extras = new List<string>();

		public AndroidJavaObject(string className, params object[] args) { this.className = className; }

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			return (T)(object)this;
		}

		public void Call(string methodName, params object[] args)
		{
			if (methodName == "setAction") action = (string)args[0];
			else if (methodName == "setType") type = (string)args[0];
			else if (methodName == "putExtra") extras.Add(args[0] + ": " + args[1]);
			else if (methodName == "startActivity")
			{
				AndroidJavaObject chooser = (AndroidJavaObject)args[0];
				AndroidJavaObject intent = chooser.target;
				Console.WriteLine("chooser: " + chooser.title);
				Console.WriteLine("  action: " + intent.action);
				Console.WriteLine("  type: " + intent.type);
				foreach (string e in intent.extras) Console.WriteLine("  " + e);
			}
		}

		public T GetStatic<T>(string fieldName)
		{
			if (fieldName == "currentActivity") return (T)(object)new AndroidJavaObject("android.app.Activity");
			// Unity's GetStatic reads the Java static field, but this stub builds the value from
			// the field's name, so ACTION_SEND gives android.intent.action.SEND, and only
			// currentActivity gives an object.
			string[] part = fieldName.Split('_');
			return (T)(object)("android.intent." + part[0].ToLower() + "." + part[1]);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			AndroidJavaObject chooser = new AndroidJavaObject(className);
			chooser.target = (AndroidJavaObject)args[0];
			chooser.title = (string)args[1];
			return (T)(object)chooser;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
