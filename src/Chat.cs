/*
 * Holds one chat line's text, its XNA color (white by default) and an integer showTime.
 */
using Microsoft.Xna.Framework;
namespace Toparia {
    public class ChatLine {
        public int showTime;
        public Color color = Color.White;
        public string text = "";
    }
}
