// Stand-in for the parts of the Unity engine that the scripts use; the engine itself is not here.
// A Java class named by string is reached as the loaded C# class of the same full name.
using System;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour {}

	public class Animator {}

	public class AndroidJavaObject {}

	public class AndroidJavaClass
	{
		Type type;

		public AndroidJavaClass(string className)
		{
			type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
		}

		public T GetStatic<T>(string fieldName)
		{
			return (T)type.GetField(fieldName).GetValue(null);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			type.GetMethod(methodName).Invoke(null, args);
		}
	}

	public class AndroidJavaProxy
	{
		public AndroidJavaProxy(string javaInterface) {}

		public void Invoke(string methodName, params object[] args)
		{
			GetType().GetMethod(methodName).Invoke(this, args);
		}
	}
}

namespace com.unity3d.player
{
	public class UnityPlayer
	{
		public static UnityEngine.AndroidJavaObject currentActivity = new UnityEngine.AndroidJavaObject();
	}
}
