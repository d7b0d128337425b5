// Stand-in for the add-on's Java class, which is not here: it prints each call and, like an
// app store for an unpaid game, refuses every key but the one that a test has granted.
using System;
using UnityEngine;

namespace com.apptutti.sdk.extra
{
	public class ExtraAT
	{
		public static string grantedKey;

		public static void ext_method_one(AndroidJavaObject activity)
		{
			Console.WriteLine("ext_method_one");
		}

		public static void ext_method_two(AndroidJavaObject activity, string key, AndroidJavaProxy listener)
		{
			Console.WriteLine("ext_method_two");
			if (grantedKey != null && key == grantedKey)
				listener.Invoke("onSuccess");
			else
				listener.Invoke("onFailure", "key '" + key + "' refused");
		}
	}
}
