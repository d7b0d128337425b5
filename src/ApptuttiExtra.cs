/*
 * Bridges Unity C# calls to a Java class on Android: each call fetches the current Unity activity
 * and passes it to a static Java method. Results come back through a proxy implementing a Java
 * listener interface, whose methods forward to C# delegates.
 */
using UnityEngine;
using System;

public class ApptuttiExtra 
{
	public static void Extra_Method_One()
	{
		AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject unityActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		
    	AndroidJavaClass sdkClass = new AndroidJavaClass("com.apptutti.sdk.extra.ExtraAT");
    	sdkClass.CallStatic("ext_method_one", unityActivity);
	}

	public static void Extra_Method_Two(string key, ExtraListener extraListener)
	{
		AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject unityActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			
    	AndroidJavaClass sdkClass = new AndroidJavaClass("com.apptutti.sdk.extra.ExtraAT");
    	// Wraps the caller's delegates in a new proxy; the lambda reads onFailureAction only when
    	// Java reports a failure, not at this call.
    	sdkClass.CallStatic("ext_method_two", unityActivity, key, new ExtraListener(extraListener.onSuccessAction.Invoke, (string message) => extraListener.onFailureAction(message)));
	} 

	public static void Extra_Method_Three() {}

	public static void Extra_Method_Four() {}
}

public class ExtraListener : AndroidJavaProxy
{
    internal Action onSuccessAction;
    internal Action<string> onFailureAction;

    public ExtraListener(Action onSuccessAction, Action<string> onFailureAction) : base("com.apptutti.sdk.extra.ExtraListener")
    {
        this.onSuccessAction = onSuccessAction;
        this.onFailureAction = onFailureAction;
    }

    /// <summary>
    /// Java invokes this through the proxy by method name, so the name must match the Java listener
    /// interface.
    /// </summary>
    public void onSuccess()
    {
        onSuccessAction();
    }

    public void onFailure(string message)
    {
        onFailureAction (message);
    }
}
