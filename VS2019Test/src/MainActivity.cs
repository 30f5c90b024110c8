/*
 * Launcher activity that implements IScannerListener and writes one line to standard output for
 * each scanner callback it receives. Bitmaps are reported only by size through Size, byte arrays
 * by their length, and ints and strings as they come.
 */
using static System.Console;
using Android.App;
using Android.Graphics;
using Com.Jalrenex.Identifi;

namespace VS2019Test
{
	/// <summary>
	/// Host.Main creates the first type in the assembly whose ActivityAttribute has MainLauncher
	/// set, and this flag is what makes it pick this class.
	/// </summary>
	[Activity (Label = "VS2019Test", MainLauncher = true)]
	public class MainActivity : Activity, IScannerListener
	{
		/// <summary>
		/// Formats a bitmap's dimensions, for example 640 by 480 as "640x480". A null bitmap throws
		/// here.
		/// </summary>
		static string Size (Bitmap bitmap) => $"{bitmap.Width}x{bitmap.Height}";

		/// <summary>
		/// Every callback writes exactly one line. The tests compare the number of output lines
		/// with the number of listener methods, so a callback that wrote no line or two lines would
		/// break that match.
		/// </summary>
		public void OnCancelFpCapture () => WriteLine ("Fingerprint capture cancelled");
		public void OnCancelIrisCapture () => WriteLine ("Iris capture cancelled");
		public void OnConnection () => WriteLine ("Scanner connected");
		public void OnConnectionTimeOut () => WriteLine ("Scanner connection timed out");
		public void OnDisconnection () => WriteLine ("Scanner disconnected");
		public void OnGetBatteryPercentage (int p0) => WriteLine ($"Battery: {p0}%");
		public void OnGetDeviceSerialNumber (string p0) => WriteLine ($"Serial number: {p0}");
		public void OnGetFirmwareVersion (string p0) => WriteLine ($"Firmware version: {p0}");
		public void OnGetFpPowerStatus (int p0) => WriteLine ($"Fingerprint power status: {p0}");
		public void OnGetIrisPowerStatus (int p0) => WriteLine ($"Iris power status: {p0}");
		public void OnGetModelNumber (string p0) => WriteLine ($"Model number: {p0}");
		public void OnGetNfiqScore (int p0, int p1) => WriteLine ($"NFIQ score: {p0}, {p1}");
		public void OnGetReaderDescription (string p0) => WriteLine ($"Reader: {p0}");
		/// <summary>
		/// Reading p0.Length throws if a null array is passed in.
		/// </summary>
		public void OnGetSegmentedFpImage_RAW (byte[] p0, int p1) => WriteLine ($"Segmented fingerprint image (raw): {p0.Length} bytes, {p1}");
		public void OnGetWSQEncodedFpImage (byte[] p0, int p1) => WriteLine ($"WSQ fingerprint image: {p0.Length} bytes, {p1}");
		public void OnLastFrame (Bitmap p0, int p1) => WriteLine ($"Last frame: {Size (p0)}, {p1}");
		/// <summary>
		/// The values are printed in parameter order: both bitmap sizes first, then the four ints.
		/// </summary>
		public void OnLastFrameIris (Bitmap p0, Bitmap p1, int p2, int p3, int p4, int p5) => WriteLine ($"Last iris frames: {Size (p0)}, {Size (p1)}, {p2}, {p3}, {p4}, {p5}");
		public void OnLastFrameRolledFp (Bitmap p0, int p1) => WriteLine ($"Last rolled fingerprint frame: {Size (p0)}, {p1}");
		public void OnLastFrameRolledFp_RAW (byte[] p0, int p1) => WriteLine ($"Last rolled fingerprint frame (raw): {p0.Length} bytes, {p1}");
		public void OnLastFrame_RAW (byte[] p0, int p1) => WriteLine ($"Last frame (raw): {p0.Length} bytes, {p1}");
		public void OnSavedFpImagesCleared () => WriteLine ("Saved fingerprint images cleared");
		public void OnSetFpPowerOff () => WriteLine ("Fingerprint power off");
		public void OnSetFpPowerOn (int p0) => WriteLine ($"Fingerprint power on: {p0}");
		public void OnSetIrisPowerOff () => WriteLine ("Iris power off");
		public void OnSetIrisPowerOn (int p0) => WriteLine ($"Iris power on: {p0}");
		public void OnStreaming (Bitmap p0) => WriteLine ($"Preview: {Size (p0)}");
		public void OnStreamingIris (Bitmap p0, Bitmap p1) => WriteLine ($"Iris preview: {Size (p0)}, {Size (p1)}");
		public void OnStreamingRolledFp (Bitmap p0, int p1, int p2) => WriteLine ($"Rolled fingerprint preview: {Size (p0)}, {p1}, {p2}");
	}
}
