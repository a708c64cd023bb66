/*
 * Runs Program.Main with two lists, then checks the names printed after each frame and that
 * exactly one screenshot exists.
 */
using System;
using System.IO;
using Xunit;
public class ScreenShooterTests {
	[Fact]
	public void CaptureTogglesForOneFrame() {
		// Deletes earlier shots so that Assert.Single counts only this run's file.
		foreach (string file in Directory.GetFiles(".", "screen_shoot_*.jpg")) File.Delete(file);
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "Hud,!Fps", "!Logo,Sky" });
		Assert.Equal("frame 1: Logo Sky\nframe 2: Hud Sky\n", output.ToString());
		Assert.Single(Directory.GetFiles(".", "screen_shoot_*.jpg"));
	}
}
