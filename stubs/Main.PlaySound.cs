// Stand-in for the sound device: Toparia plays no sound here.
namespace Toparia
{
	public partial class Main
	{
		public static void PlaySound(int type, int x = -1, int y = -1, int Style = 1)
		{
		}
	}
}
