/*
 * A Panel that paints all of itself during WM_PAINT through an off-screen buffer, which cuts
 * flicker.
 */
using System.Windows.Forms;
namespace LogicGames
{
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
    }
}
