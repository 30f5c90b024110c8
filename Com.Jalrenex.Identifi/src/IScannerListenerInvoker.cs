/*
 * Turns Java's callbacks on a scanner listener back into calls on the C# IScannerListener. Each
 * Get…Handler returns a delegate. Its first two parameters are the JNI environment, which is
 * unused, and the handle of the listener object. The rest are the callback's arguments: ints
 * arrive as they are, while strings, byte arrays and bitmaps arrive as handles. The delegate looks
 * up the listener by its handle, converts each handle argument with one of the four helpers, and
 * calls the matching listener method with the arguments in the same order. No state is kept here;
 * every object comes from the runtime's handle table.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Jalrenex.Identifi
{
	// The handler getters that IScannerListener's Register connectors name: each returns the native callback
	// through which Java's call reaches the C# listener, with the JNI arguments turned back in order.
	internal static class IScannerListenerInvoker
	{
		/// <summary>
		/// Resolves the handle passed as Java's `this` to the C# object behind it. DoNotTransfer
		/// leaves ownership of the handle with the caller. The cast fails if the object there does
		/// not implement IScannerListener.
		/// </summary>
		static IScannerListener Listener (IntPtr native__this) => Java.Lang.Object.GetObject<IScannerListener> (native__this, JniHandleOwnership.DoNotTransfer);
		static Bitmap GetBitmap (IntPtr handle) => Java.Lang.Object.GetObject<Bitmap> (handle, JniHandleOwnership.DoNotTransfer);
		static string GetString (IntPtr handle) => JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);
		/// <summary>
		/// GetArray returns an untyped Array, so the cast to byte[] only succeeds for a byte array.
		/// For example, "0a0b0c" from the host arrives as a 3-byte array.
		/// </summary>
		static byte[] GetBytes (IntPtr handle) => (byte[]) JNIEnv.GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (byte));

		/// <summary>
		/// Handlers for callbacks with no arguments take only the environment and the listener
		/// handle, and ignore the environment.
		/// </summary>
		static Action<IntPtr, IntPtr> GetOnCancelFpCaptureHandler () => (jnienv, native__this) => Listener (native__this).OnCancelFpCapture ();
		static Action<IntPtr, IntPtr> GetOnCancelIrisCaptureHandler () => (jnienv, native__this) => Listener (native__this).OnCancelIrisCapture ();
		static Action<IntPtr, IntPtr> GetOnConnectionHandler () => (jnienv, native__this) => Listener (native__this).OnConnection ();
		static Action<IntPtr, IntPtr> GetOnConnectionTimeOutHandler () => (jnienv, native__this) => Listener (native__this).OnConnectionTimeOut ();
		static Action<IntPtr, IntPtr> GetOnDisconnectionHandler () => (jnienv, native__this) => Listener (native__this).OnDisconnection ();
		/// <summary>
		/// Int arguments need no conversion and are passed through unchanged.
		/// </summary>
		static Action<IntPtr, IntPtr, int> GetOnGetBatteryPercentage_IHandler () => (jnienv, native__this, p0) => Listener (native__this).OnGetBatteryPercentage (p0);
		/// <summary>
		/// String arguments arrive as handles and are read back with GetString before the listener
		/// sees them.
		/// </summary>
		static Action<IntPtr, IntPtr, IntPtr> GetOnGetDeviceSerialNumber_Ljava_lang_String_Handler () => (jnienv, native__this, p0) => Listener (native__this).OnGetDeviceSerialNumber (GetString (p0));
		static Action<IntPtr, IntPtr, IntPtr> GetOnGetFirmwareVersion_Ljava_lang_String_Handler () => (jnienv, native__this, p0) => Listener (native__this).OnGetFirmwareVersion (GetString (p0));
		static Action<IntPtr, IntPtr, int> GetOnGetFpPowerStatus_IHandler () => (jnienv, native__this, p0) => Listener (native__this).OnGetFpPowerStatus (p0);
		static Action<IntPtr, IntPtr, int> GetOnGetIrisPowerStatus_IHandler () => (jnienv, native__this, p0) => Listener (native__this).OnGetIrisPowerStatus (p0);
		static Action<IntPtr, IntPtr, IntPtr> GetOnGetModelNumber_Ljava_lang_String_Handler () => (jnienv, native__this, p0) => Listener (native__this).OnGetModelNumber (GetString (p0));
		/// <summary>
		/// Both ints keep their order: p0 goes to the first parameter and p1 to the second.
		/// </summary>
		static Action<IntPtr, IntPtr, int, int> GetOnGetNfiqScore_IIHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnGetNfiqScore (p0, p1);
		static Action<IntPtr, IntPtr, IntPtr> GetOnGetReaderDescription_Ljava_lang_String_Handler () => (jnienv, native__this, p0) => Listener (native__this).OnGetReaderDescription (GetString (p0));
		/// <summary>
		/// A byte-array handle is converted with GetBytes, while the int that follows is passed as
		/// it is.
		/// </summary>
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnGetSegmentedFpImage_RAW_arrayBIHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnGetSegmentedFpImage_RAW (GetBytes (p0), p1);
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnGetWSQEncodedFpImage_arrayBIHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnGetWSQEncodedFpImage (GetBytes (p0), p1);
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnLastFrame_Landroid_graphics_Bitmap_IHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnLastFrame (GetBitmap (p0), p1);
		/// <summary>
		/// This is the widest handler: two bitmap handles followed by four ints. "onLastFrameIris
		/// 640x480 320x240 1 2 3 4" reaches OnLastFrameIris with a 640x480 and a 320x240 bitmap and
		/// then 1, 2, 3, 4.
		/// </summary>
		static Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int> GetOnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIIIHandler () => (jnienv, native__this, p0, p1, p2, p3, p4, p5) => Listener (native__this).OnLastFrameIris (GetBitmap (p0), GetBitmap (p1), p2, p3, p4, p5);
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnLastFrameRolledFp_Landroid_graphics_Bitmap_IHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnLastFrameRolledFp (GetBitmap (p0), p1);
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnLastFrameRolledFp_RAW_arrayBIHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnLastFrameRolledFp_RAW (GetBytes (p0), p1);
		static Action<IntPtr, IntPtr, IntPtr, int> GetOnLastFrame_RAW_arrayBIHandler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnLastFrame_RAW (GetBytes (p0), p1);
		static Action<IntPtr, IntPtr> GetOnSavedFpImagesClearedHandler () => (jnienv, native__this) => Listener (native__this).OnSavedFpImagesCleared ();
		static Action<IntPtr, IntPtr> GetOnSetFpPowerOffHandler () => (jnienv, native__this) => Listener (native__this).OnSetFpPowerOff ();
		static Action<IntPtr, IntPtr, int> GetOnSetFpPowerOn_IHandler () => (jnienv, native__this, p0) => Listener (native__this).OnSetFpPowerOn (p0);
		static Action<IntPtr, IntPtr> GetOnSetIrisPowerOffHandler () => (jnienv, native__this) => Listener (native__this).OnSetIrisPowerOff ();
		static Action<IntPtr, IntPtr, int> GetOnSetIrisPowerOn_IHandler () => (jnienv, native__this, p0) => Listener (native__this).OnSetIrisPowerOn (p0);
		static Action<IntPtr, IntPtr, IntPtr> GetOnStreaming_Landroid_graphics_Bitmap_Handler () => (jnienv, native__this, p0) => Listener (native__this).OnStreaming (GetBitmap (p0));
		/// <summary>
		/// Each of the two bitmap handles is resolved separately, so they may refer to different
		/// objects.
		/// </summary>
		static Action<IntPtr, IntPtr, IntPtr, IntPtr> GetOnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler () => (jnienv, native__this, p0, p1) => Listener (native__this).OnStreamingIris (GetBitmap (p0), GetBitmap (p1));
		static Action<IntPtr, IntPtr, IntPtr, int, int> GetOnStreamingRolledFp_Landroid_graphics_Bitmap_IIHandler () => (jnienv, native__this, p0, p1, p2) => Listener (native__this).OnStreamingRolledFp (GetBitmap (p0), p1, p2);
	}
}
