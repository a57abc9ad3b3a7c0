/*
 * Runs the example host's entry point in-process with the given arguments, capturing console
 * output, and checks the camera viewport for two screen sizes and the money label's text and scale
 * sequence.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Tests
{
	static string Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		typeof(Tests).Assembly.EntryPoint.Invoke(null, new object[] { args });
		return output.ToString();
	}

	[TestMethod]
	public void CameraKeepsSixteenByNine()
	{
		Assert.AreEqual("800x600: 0 0.125 1 0.75\n2520x1080: 0.11904761 0 0.7619048 1\n", Run("800x600", "2520x1080"));
	}

	[TestMethod]
	public void MoneyPopsAndVanishes()
	{
		StringAssert.EndsWith(Run("50", "120"), "\n120zł! 0.00 0.75 -0.00 -0.25 0.00\n");
	}
}
