/*
 * Each helper wraps its argument in a MulticastMessage of the matching MsgType and passes it to
 * Multicast.SendMessage.
 */
using Newtonsoft.Json;
using lvdt.Models;

namespace lvdt
{
	public static class Work
	{
		public const int DefaultDuration = 30;

		public static void SendScanReq()
		{
			Multicast.SendMessage(new MulticastMessage(MsgType.Scan));
		}


		public static void SendCommand(Command cmd)
		{
			Multicast.SendMessage(new MulticastMessage(MsgType.Command, cmd));
		}

		public static void SendFile(LvFile lvFile)
		{
			Multicast.SendMessage(new MulticastMessage(MsgType.File, lvFile));
		}
	}
}
