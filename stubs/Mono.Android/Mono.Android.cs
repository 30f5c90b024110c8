// A plain stand-in for Android's Mono.Android runtime, which only runs on a device: just the members this
// project calls. A Java handle is a key into one table of the objects that Java holds, and JavaVM makes a
// Java callback on an object the way Android does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class RegisterAttribute (string name, string signature, string connector) : Attribute
	{
		public string Name { get; } = name;
		public string Connector { get; } = connector;
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
	}

	public static class JNIEnv
	{
		internal static readonly List<object> Objects = new List<object> { null };

		internal static IntPtr NewHandle (object value)
		{
			Objects.Add (value);
			return Objects.Count - 1;
		}

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) Objects [(int) handle];

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) => (Array) Objects [(int) handle];
	}

	public static class ResourceIdManager
	{
		// No library ids are merged into the app's here, so there is nothing to update.
		public static void UpdateIdValues ()
		{
		}
	}

	public static class JavaVM
	{
		public static MethodInfo FindMethod (Type type, string name) =>
			type.GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == name);

		// Calls the delegate from the handler getter in the method's connector "GetXxxHandler:Type, Assembly",
		// passing an int as it is and any other argument as its handle.
		public static void Call (IJavaObject target, string name, params object[] args)
		{
			var connector = FindMethod (target.GetType (), name).GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
			var getter = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var jniArgs = args.Select (a => a is int ? a : (a as IJavaObject)?.Handle ?? JNIEnv.NewHandle (a));
			((Delegate) getter.Invoke (null, null)).DynamicInvoke (jniArgs.Prepend (target.Handle).Prepend (IntPtr.Zero).ToArray ());
		}
	}
}

namespace Java.Lang
{
	public class Object : Android.Runtime.IJavaObject
	{
		public Object ()
		{
			Handle = Android.Runtime.JNIEnv.NewHandle (this);
		}

		public IntPtr Handle { get; }

		public static T GetObject<T> (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
			(T) Android.Runtime.JNIEnv.Objects [(int) handle];
	}
}

namespace Android.Graphics
{
	public class Bitmap (int width, int height) : Java.Lang.Object
	{
		public int Width { get; } = width;
		public int Height { get; } = height;
	}
}

namespace Android.App
{
	public class Activity : Java.Lang.Object
	{
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}
}
