/*
 * Lets standard input play the device: seven events get console handlers, the control is wrapped
 * in the same multicaster type it connects to the device's event source, and each line names a
 * callback whose remaining words are converted to its parameter types and invoked on that
 * multicaster.
 */
using System;
using System.Globalization;
using AxZiPhonexLib;

namespace AxZiPhonexExample
{
	/// <summary>
	/// Hosts the control, handles one event of each job, and plays the device's part: each line of
	/// standard input, "DevXxx arg1 arg2 ...", calls that callback on the control's event multicaster.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// AxHost needs a single-threaded apartment, and its constructor throws on any other
		/// thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			AxZiPhonex control = new AxZiPhonex();
			control.DevConnect += (s, e) => Console.WriteLine($"connected: status {e.nCon}, firmware {e.fw}, extension {e.szExt}, id {e.szEid}");
			control.DevCidData += (s, e) => Console.WriteLine($"caller id: {e.szPhoneNum}");
			control.DevHook += (s, e) => Console.WriteLine($"hook: {e.hookFlag}");
			control.DevCallConnected += (s, e) => Console.WriteLine("call connected");
			control.DevRecPath += (s, e) => Console.WriteLine($"recording: {e.path}");
			control.DevSpkVolRX += (s, e) => Console.WriteLine($"speaker volume: {e.nRx}");
			control.DevSMS += (s, e) => Console.WriteLine($"sms: {e.status}");

			ZiPhonexLib._DZiPhonexEvents device = new AxZiPhonexEventMulticaster(control);

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				// Lookup is by exact, case-sensitive method name, so "devsms 1" is reported as
				// unknown; a blank line leaves no words and is reported the same way.
				System.Reflection.MethodInfo callback = words.Length == 0 ? null : typeof(ZiPhonexLib._DZiPhonexEvents).GetMethod(words[0]);
				if (callback == null)
				{
					Console.Error.WriteLine($"no such callback: {line}");
					continue;
				}
				System.Reflection.ParameterInfo[] parameters = callback.GetParameters();
				if (parameters.Length != words.Length - 1)
				{
					Console.Error.WriteLine($"{words[0]} needs {parameters.Length} value(s): {line}");
					continue;
				}
				object[] args = new object[parameters.Length];
				for (int i = 0; i < args.Length; i++)
				{
					// Invariant culture fixes how numbers parse: for "DevSMS 1" the word "1"
					// becomes short 1, while a word that isn't numeric or is out of range throws
					// out of Main.
					args[i] = Convert.ChangeType(words[i + 1], parameters[i].ParameterType, CultureInfo.InvariantCulture);
				}
				callback.Invoke(device, args);
			}
		}
	}
}
