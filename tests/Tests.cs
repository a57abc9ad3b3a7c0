using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Tests
{
	static string[] Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		typeof(Tests).Assembly.EntryPoint.Invoke(null, new object[] { args });
		return output.ToString().Split('\n');
	}

	[TestMethod]
	public void CameraKeepsSixteenByNine()
	{
		string[] lines = Run("800x600", "2520x1080");
		Assert.AreEqual("800x600: 0 0.125 1 0.75", lines[0]);
		Assert.AreEqual("2520x1080: 0.11904761 0 0.7619048 1", lines[1]);
	}

	[TestMethod]
	public void MoneyPopsAndVanishes()
	{
		Assert.AreEqual("120zł! 0.00 0.75 -0.00 -0.25 0.00", Run("50", "120")[1]);
	}
}
