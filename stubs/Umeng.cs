// Stand-in for the Umeng analytics SDK for Unity, which no registry serves. It keeps the session
// the game starts (app key, channel, log flag) and prints a line when it starts; nothing is sent.
using System;

namespace Umeng
{
	public static class Analytics
	{
		public static string appKey;
		public static string channelId;
		public static bool logEnabled;

		public static void StartWithAppKeyAndChannelId(string key, string channel)
		{
			appKey = key;
			channelId = channel;
			Console.WriteLine("analytics session started: app key " + key + ", channel " + channel);
		}

		public static void SetLogEnabled(bool value)
		{
			logEnabled = value;
		}
	}
}
