/*
 * Drives the app end to end by feeding callback lines through the program's entry point and
 * checking what the listener writes. One test checks the values and order of four callbacks. The
 * other builds a valid line for every listener method and expects one line back for each, with no
 * error.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Graphics;
using Android.Runtime;
using Com.Jalrenex.Identifi;
using VS2019Test;
using Xunit;

public class ScannerCallbackTests
{
	static string[] Run (params string[] lines)
	{
		var output = new StringWriter ();
		Console.SetIn (new StringReader (string.Join ("\n", lines)));
		Console.SetOut (output);
		// The entry point reads until the input ends, so it returns once all lines are consumed.
		typeof (MainActivity).Assembly.EntryPoint.Invoke (null, null);
		return output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void CallbacksReachTheAppWithTheirValuesInOrder ()
	{
		Assert.Equal (new[] {
			"Scanner connected",
			"Firmware version: 2.4.1",
			"WSQ fingerprint image: 3 bytes, 4",
			"Last iris frames: 640x480, 320x240, 1, 2, 3, 4",
		}, Run ("onConnection", "onGetFirmwareVersion 2.4.1", "onGetWSQEncodedFpImage 0a0b0c 4", "onLastFrameIris 640x480 320x240 1 2 3 4"));
	}

	[Fact]
	public void EveryListenerMethodIsReachedByItsJavaName ()
	{
		var methods = typeof (IScannerListener).GetMethods ();
		// Each Java name is followed by filler arguments: "2x1" for a bitmap, "00" for a one-byte
		// array, and "1" for anything else.
		var output = Run (methods.Select (m => string.Join (" ", m.GetParameters ()
			.Select (p => p.ParameterType == typeof (Bitmap) ? "2x1" : p.ParameterType == typeof (byte[]) ? "00" : "1")
			.Prepend (m.GetCustomAttribute<RegisterAttribute> ().Name))).ToArray ());
		Assert.Equal (28, methods.Length);
		Assert.Equal (methods.Length, output.Length);
		// "argument" matches both the wrong-count message and the bad-argument message.
		Assert.DoesNotContain (output, line => line.StartsWith ("Unknown callback") || line.Contains ("argument"));
	}
}
