// A plain stand-in for Android and the scanner's Java SDK, which need a device: it starts the launcher activity
// as Android would, then reads one callback a line from standard input, the Java name and its arguments
// ("onLastFrame 640x480 3": a bitmap as WIDTHxHEIGHT, a byte array in hex), and makes it through JavaVM.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Graphics;
using Android.Runtime;

static class Host
{
	static void Main ()
	{
		var activity = (IJavaObject) Activator.CreateInstance (typeof (Host).Assembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true));
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			var types = JavaVM.FindMethod (activity.GetType (), words [0])?.GetParameters ().Select (p => p.ParameterType).ToArray ();
			if (types?.Length != words.Length - 1) {
				Console.WriteLine (types == null ? $"Unknown callback: {words [0]}" : $"{words [0]} takes {types.Length} argument(s)");
				continue;
			}
			object[] args;
			try {
				args = types.Select ((t, i) => Convert (t, words [i + 1])).ToArray ();
			} catch (Exception e) when (e is FormatException or IndexOutOfRangeException) {
				Console.WriteLine ($"Bad argument in: {line}");
				continue;
			}
			JavaVM.Call (activity, words [0], args);
		}
	}

	static object Convert (Type type, string word)
	{
		if (type == typeof (int))
			return int.Parse (word);
		if (type == typeof (byte[]))
			return System.Convert.FromHexString (word);
		if (type == typeof (Bitmap)) {
			var size = word.Split ('x');
			return new Bitmap (int.Parse (size [0]), int.Parse (size [1]));
		}
		return word;
	}
}
