/*
 * Names the two network modes: single player and multiplayer client.
 */
namespace Toparia
{
	public class Netplay
	{
		public enum NetMode
		{
			SinglePlayer,
			MultiplayerClient
		}
	}
}
