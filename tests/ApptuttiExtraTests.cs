/*
 * Checks the wrapper against the stubbed add-on by capturing console output; xUnit builds a new
 * instance, and so a new writer, for each test.
 */
using System;
using System.IO;
using com.apptutti.sdk.extra;
using Xunit;

public class ApptuttiExtraTests
{
	StringWriter output = new StringWriter();

	public ApptuttiExtraTests()
	{
		Console.SetOut(output);
	}

	[Fact]
	public void MethodOneCallsAddOn()
	{
		ApptuttiExtra.Extra_Method_One();
		Assert.Equal("ext_method_one", output.ToString().Trim());
	}

	[Fact]
	public void MethodTwoAnswersThroughListener()
	{
		string answer = null;
		ExtraListener listener = new ExtraListener(() => answer = "success", message => answer = message);
		ApptuttiExtra.Extra_Method_Two("gift", listener);
		Assert.Equal("key 'gift' refused", answer);
		// Once the key is granted, the stub calls onSuccess, so answer becomes the success text.
		ExtraAT.grantedKey = "gift";
		ApptuttiExtra.Extra_Method_Two("gift", listener);
		Assert.Equal("success", answer);
	}

	[Fact]
	public void NullListenerThrowsBeforeAddOn()
	{
		Assert.Throws<NullReferenceException>(() => ApptuttiExtra.Extra_Method_Two("gift", null));
		// Empty output proves the stub, which prints first, was never called.
		Assert.Empty(output.ToString());
	}
}
