/*
 * Declares the C# face of a Java listener interface so that Java code can call back into a C#
 * implementation, and C# code can call a Java implementation through the invoker class. Each
 * method's Register attribute pairs a Java method name and its JNI signature with a handler getter
 * on the invoker. The Android runtime calls that getter to obtain a delegate that converts Java
 * arguments (strings, byte arrays, Bitmaps, ints) and dispatches to the implementing object.
 * Because the interface extends IJavaObject, implementations must be Java-backed objects, usually
 * by deriving from Java.Lang.Object. The code states no order in which the callbacks arrive.
 */
using System;
using Android.Runtime;

namespace Com.Jalrenex.Identifi
{
    /// <summary>
    /// Binds this interface to the Java type com/jalrenex/identifi/scannerListener; the third
    /// argument names the invoker class used when a Java instance is wrapped for C#. Renaming the
    /// invoker without updating these strings breaks the binding at runtime.
    /// </summary>
    [global::Android.Runtime.Register("com/jalrenex/identifi/scannerListener", "", "Com.Jalrenex.Identifi.IScannerListenerInvoker")]
    public interface IScannerListener : global::Android.Runtime.IJavaObject
    {
	/// <summary>
	/// The descriptor "()V" means no parameters and a void return. After the colon comes the
	/// invoker's handler getter, and after the comma the assembly it is loaded from, so renaming
	/// either breaks dispatch at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("onCancelFpCapture", "()V", "GetOnCancelFpCaptureHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnCancelFpCapture ();

	[global::Android.Runtime.Register ("onCancelIrisCapture", "()V", "GetOnCancelIrisCaptureHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnCancelIrisCapture ();

	[global::Android.Runtime.Register ("onConnection", "()V", "GetOnConnectionHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnConnection ();

	[global::Android.Runtime.Register ("onConnectionTimeOut", "()V", "GetOnConnectionTimeOutHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnConnectionTimeOut ();

	[global::Android.Runtime.Register ("onDisconnection", "()V", "GetOnDisconnectionHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnDisconnection ();

	/// <summary>
	/// "(I)V" takes one Java int, which maps to a C# int. The "_I" suffix in the handler name
	/// encodes that parameter type, so the handler name must change whenever the signature does.
	/// </summary>
	[global::Android.Runtime.Register ("onGetBatteryPercentage", "(I)V", "GetOnGetBatteryPercentage_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetBatteryPercentage (int p0);

	/// <summary>
	/// "Ljava/lang/String;" is a Java String, converted to a C# string. The handler suffix
	/// "_Ljava_lang_String_" repeats that type with the slashes and semicolon replaced by
	/// underscores.
	/// </summary>
	[global::Android.Runtime.Register ("onGetDeviceSerialNumber", "(Ljava/lang/String;)V", "GetOnGetDeviceSerialNumber_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetDeviceSerialNumber (string p0);

	[global::Android.Runtime.Register ("onGetFirmwareVersion", "(Ljava/lang/String;)V", "GetOnGetFirmwareVersion_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetFirmwareVersion (string p0);

	[global::Android.Runtime.Register ("onGetFpPowerStatus", "(I)V", "GetOnGetFpPowerStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetFpPowerStatus (int p0);

	[global::Android.Runtime.Register ("onGetIrisPowerStatus", "(I)V", "GetOnGetIrisPowerStatus_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetIrisPowerStatus (int p0);

	[global::Android.Runtime.Register ("onGetModelNumber", "(Ljava/lang/String;)V", "GetOnGetModelNumber_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetModelNumber (string p0);

	/// <summary>
	/// "(II)V" carries two ints, passed positionally as p0 then p1. Because both have the same
	/// type, swapping them in an implementation would compile and silently misread the values.
	/// </summary>
	[global::Android.Runtime.Register ("onGetNfiqScore", "(II)V", "GetOnGetNfiqScore_IIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetNfiqScore (int p0, int p1);

	[global::Android.Runtime.Register ("onGetReaderDescription", "(Ljava/lang/String;)V", "GetOnGetReaderDescription_Ljava_lang_String_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetReaderDescription (string p0);

	/// <summary>
	/// "[B" is a Java byte array, so "([BI)V" passes a byte[] followed by an int. The handler name
	/// spells that array as "arrayB".
	/// </summary>
	[global::Android.Runtime.Register ("onGetSegmentedFpImage_RAW", "([BI)V", "GetOnGetSegmentedFpImage_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetSegmentedFpImage_RAW (byte[] p0, int p1);

	[global::Android.Runtime.Register ("onGetWSQEncodedFpImage", "([BI)V", "GetOnGetWSQEncodedFpImage_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnGetWSQEncodedFpImage (byte[] p0, int p1);

	/// <summary>
	/// Bitmap arguments arrive as Android.Graphics.Bitmap wrappers around the Java objects passed
	/// by the caller.
	/// </summary>
	[global::Android.Runtime.Register ("onLastFrame", "(Landroid/graphics/Bitmap;I)V", "GetOnLastFrame_Landroid_graphics_Bitmap_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnLastFrame (global::Android.Graphics.Bitmap p0, int p1);

	/// <summary>
	/// This is the longest signature: two Bitmaps and then four ints, matched in order to p0
	/// through p5. JNI finds the method by its name plus this descriptor, so both must match the
	/// Java side exactly.
	/// </summary>
	[global::Android.Runtime.Register ("onLastFrameIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;IIII)V", "GetOnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIIIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnLastFrameIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5);

	[global::Android.Runtime.Register ("onLastFrameRolledFp", "(Landroid/graphics/Bitmap;I)V", "GetOnLastFrameRolledFp_Landroid_graphics_Bitmap_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnLastFrameRolledFp (global::Android.Graphics.Bitmap p0, int p1);

	[global::Android.Runtime.Register ("onLastFrameRolledFp_RAW", "([BI)V", "GetOnLastFrameRolledFp_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnLastFrameRolledFp_RAW (byte[] p0, int p1);

	/// <summary>
	/// The Java name keeps its underscore, as in "onLastFrame_RAW", and JNI matches that string
	/// rather than the C# method name.
	/// </summary>
	[global::Android.Runtime.Register ("onLastFrame_RAW", "([BI)V", "GetOnLastFrame_RAW_arrayBIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnLastFrame_RAW (byte[] p0, int p1);

	[global::Android.Runtime.Register ("onSavedFpImagesCleared", "()V", "GetOnSavedFpImagesClearedHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnSavedFpImagesCleared ();

	[global::Android.Runtime.Register ("onSetFpPowerOff", "()V", "GetOnSetFpPowerOffHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnSetFpPowerOff ();

	/// <summary>
	/// Unlike the power-off callback, this one takes an int, so the two fingerprint power callbacks
	/// have different descriptors: "(I)V" here and "()V" there.
	/// </summary>
	[global::Android.Runtime.Register ("onSetFpPowerOn", "(I)V", "GetOnSetFpPowerOn_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnSetFpPowerOn (int p0);

	[global::Android.Runtime.Register ("onSetIrisPowerOff", "()V", "GetOnSetIrisPowerOffHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnSetIrisPowerOff ();

	[global::Android.Runtime.Register ("onSetIrisPowerOn", "(I)V", "GetOnSetIrisPowerOn_IHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnSetIrisPowerOn (int p0);

	[global::Android.Runtime.Register ("onStreaming", "(Landroid/graphics/Bitmap;)V", "GetOnStreaming_Landroid_graphics_Bitmap_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnStreaming (global::Android.Graphics.Bitmap p0);

	[global::Android.Runtime.Register ("onStreamingIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnStreamingIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1);

	/// <summary>
	/// "(Landroid/graphics/Bitmap;II)V" passes one Bitmap and then two ints, bound in order to p0,
	/// p1 and p2.
	/// </summary>
	[global::Android.Runtime.Register ("onStreamingRolledFp", "(Landroid/graphics/Bitmap;II)V", "GetOnStreamingRolledFp_Landroid_graphics_Bitmap_IIHandler:Com.Jalrenex.Identifi.IScannerListenerInvoker, binding_identifitest")]
	void OnStreamingRolledFp (global::Android.Graphics.Bitmap p0, int p1, int p2);

    }
}
