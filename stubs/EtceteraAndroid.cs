// Stand-in for the phone services plug-in: prints each call.
using System;
public static class EtceteraAndroid
{
	public static void initTTS() { Console.WriteLine("EtceteraAndroid.initTTS()"); }
	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		Console.WriteLine($"EtceteraAndroid.showAlert({title}, {message}, {positiveButton}, {negativeButton})");
	}
}
