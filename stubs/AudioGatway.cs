// Stand-in for the phone's Bluetooth handsfree audio gateway, a device that no registry serves.
// It keeps the routing that was last set and says on standard output where the audio now goes.
using System;

namespace InTheHand.Net.Handsfree
{
	public static class AudioGatway
	{
		private static bool routeAudioToHandsfree;

		public static bool RouteAudioToHandsfree
		{
			get
			{
				return routeAudioToHandsfree;
			}
			set
			{
				routeAudioToHandsfree = value;
				Console.WriteLine(value ? "Audio gateway: audio goes to the handsfree" : "Audio gateway: audio stays on the phone");
			}
		}
	}
}
