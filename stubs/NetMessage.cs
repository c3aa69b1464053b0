// Stand-in for the multiplayer link: no game server is rebuilt here, so nothing is sent.
namespace Toparia
{
	public class NetMessage
	{
		public static void SendData(int msgType, int remoteClient = -1, int ignoreClient = -1, string text = "", int number = 0, float number2 = 0f, float number3 = 0f, float number4 = 0f, int number5 = 0)
		{
		}
	}
}
